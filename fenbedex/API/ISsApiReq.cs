using System.Collections.Generic;

namespace fenbedex.API
{
    /// <summary>
    /// When ByteContent is non-null, StringContentMap is ignored. Return null from both to send
    /// nothing.
    /// </summary>
    public interface ISsApiReq
    {
        /// <summary>request body StringContent</summary>
        IEnumerable<KeyValuePair<string, string>> StringContentMap();

        /// <summary>request url query part</summary>
        IEnumerable<KeyValuePair<string, string>> QueryParametersMap();

        /// <summary>request body ByteContent</summary>
        byte[] ByteContent();
    }
}
