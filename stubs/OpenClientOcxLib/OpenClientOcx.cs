// Stand-in for the interop assembly of the ActiveX control OpenClientOcx (OpenClientOcxLib), a
// device-like host that can't be had here: only the interfaces and members that the wrapper
// AxOpenClientOcxLib.AxOpenClientOcx calls. Mono has no ActiveX, so nothing here is hosted.
namespace OpenClientOcxLib
{
    /// <summary>The control's dispatch interface.</summary>
    public interface _DOpenClientOcx
    {
        void AboutBox();
        void OpenClient();
        string CheckLibraryFile();
        int DownLoadFile(int fileIndex);
        string CheckClientVersion();
        int CheckClientUpdate();
    }

    /// <summary>The control's event interface (it raises no events the wrapper handles).</summary>
    public interface _DOpenClientOcxEvents
    {
    }
}
