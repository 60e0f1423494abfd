/*
 * Static helpers that share no state and can be called in any order. They cover byte length of
 * text, the local IPv4 address, file deletion, cutting a path into name and extension, and parsing
 * numbers with a fallback. They also cover splitting a path into directory segments, regex checks
 * on number format, truncating text, labels for status codes, filtering path characters and
 * blocking executable extensions. GetIpAddress, DelFile, checkDoubleExt and checkInt catch their
 * own exceptions and return a default ("", false or "0") instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;

namespace Common
{
    /// <summary>
    /// Static helpers; none keep state between calls.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// 验证字符串长度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetStrLenth(string str)
        {
            // Null and empty strings both count as zero bytes.
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            else
            {
               // Counts encoded bytes rather than characters, using Encoding.Default, so a
               // non-ASCII character can count as more than one; for example, "ab" gives 2.
               return  System.Text.Encoding.Default.GetBytes(str.ToCharArray()).Length;
            }
        }

        /// <summary>
        /// 获取本地IP地址信息
        /// </summary>
        /// <returns></returns>
        public static string GetIpAddress()
        {
            // The host name is read before the try, so only the address lookup below is covered by
            // the catch.
            string hostName = Dns.GetHostName();
            string ip = "";
            try
            {
                IPAddress[] ips = Dns.GetHostAddresses(hostName);
                // The loop does not stop at the first match, so the last IPv4 address in the list
                // is returned; IPv6 addresses are skipped, and "" comes back when none is found or
                // the lookup throws.
                for (int i = 0; i < ips.Length; i++)
                {
                    if (ips[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        ip = ips[i].ToString();
                    }
                }
            }
            catch 
            { 
            
            }

            return ip;
        }
        /// <summary>
        /// 删除文件根据文件物理地址
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="logInfo"></param>
        /// <returns></returns>
        public static bool DelFile(string filepath, string logInfo)
        {
            // Stays false both when the file does not exist and when File.Delete throws, so
            // callers cannot tell these two cases apart.
            bool deleted = false;
            try
            {
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                    deleted = true;
                }
            }
            catch (Exception)
            {
                

            }
            return deleted;
        }
        /// <summary>
        /// 根据路径获取后缀名
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string getFileHzByPath(string path)
        {
            string returnvalue = "";
            // Takes the text after the last dot, without the dot; for example, "a/b.tar.gz" gives
            // "gz" and a path with no dot gives "".
            if (path.IndexOf(".") > -1)
            {
                int startIndex = path.LastIndexOf(".") + 1;
                returnvalue = path.Substring(startIndex, path.Length - startIndex);
            }
            return returnvalue;
        }
        /// <summary>
        /// 获取文件名称根据路径
        /// </summary>
        /// <param name="path"></param>
        /// <param name="isReplaceHZ">是否替换后缀名</param>
        /// <returns></returns>
        public static string getFileNameByPath(string path, bool isReplaceHZ)
        {
            // Two passes decide the name. Forward slashes are handled first, a backslash check may
            // then replace that result, and a path with neither separator is returned whole.
            string returnValue = "";
            //返回最后一个符号后的名称，包括后缀名
            if (path.IndexOf("/") > -1)
            {
                // Provisional result for paths with only "/", such as "x/y/z.doc" giving "z.doc".
                returnValue = path.Substring((path.LastIndexOf("/") + 1));
            }

            // A mixed path is cut at whichever separator comes last.
            if (path.IndexOf(@"\") > -1)
            {
                // Example: "C:\a/b\c.txt" has its last "\" after its last "/", so the cut gives
                // "c.txt".
                returnValue = path.Substring((Math.Max(path.LastIndexOf(@"\"), path.LastIndexOf("/")) + 1));
            }
            else if (path.IndexOf("/") == -1)
            {
                // No separator of either kind, so the whole input is already the file name.
                returnValue = path;
            }

            //直接返回文件名称，不包括后缀名
            if (isReplaceHZ)
            {
                if (returnValue.IndexOf(".") > -1)
                {
                    // Only the last extension is removed: "a.tar.gz" becomes "a.tar", and a name
                    // such as ".cfg" becomes "".
                    returnValue = returnValue.Substring(0, returnValue.LastIndexOf("."));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Appends one line to a fixed desktop file; the directory must exist or the open throws.
        /// </summary>
        public static void strToFile(string value)
        {
            // FileMode.Append creates the file if it is missing and positions writes at its end;
            // FileShare.ReadWrite lets other handles keep the file open at the same time.
            using (FileStream file = new FileStream(@"C:\Users\sampleuser\Desktop\111.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
            using (StreamWriter writer = new StreamWriter(file))
            {
                writer.WriteLine(value);
                writer.Flush();
                writer.Close();
                file.Close();
            }
        }

        /// <summary>
        /// 判定为含有小数类型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string checkDoubleExt(string value)
        {
            string returnvalue = "";
            try
            {
                // Parsing follows the current culture, and the result is reformatted, so "1.50"
                // comes back as "1.5". A null input converts to 0 and gives "0", and text that
                // cannot be parsed leaves "".
                returnvalue = System.Convert.ToDouble(value).ToString();
            }
            catch { }
            return returnvalue;
        }

        /// <summary>
        /// 判定为整型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string checkInt(string value)
        {
            // "0" is both the fallback and the result for a null input, since Convert.ToInt32
            // turns null into 0.
            string returnvalue = "0";
            try
            {
                // Fractional text such as "1.5" or a value out of Int32 range such as "3000000000"
                // throws and leaves "0".
                returnvalue = System.Convert.ToInt32(value).ToString();
            }
            catch { }
            return returnvalue;
        }

        /// <summary>
        /// 获取该路径下所有目录名
        /// </summary>
        /// <param name="path"></param>
        /// <param name="pathKeyWord"></param>
        /// <returns></returns>
        public static ArrayList getDirLvName(string path, string pathKeyWord)
        {
            // Each segment runs from one keyword match up to the next. Example with path "/a/b/c"
            // and keyword "/": matches at 0, 2 and 4 give "a" and "b", and the text after the last
            // keyword ("c") is never added.
            string NewString = path, subString = pathKeyWord;
            int count = 0, n = 0;
            ArrayList al = new ArrayList();
            int startIndex = 0;
            while ((count = NewString.IndexOf(subString, count)) != -1)
            {
                n++;
                // The first match only sets the start, because there is no earlier match to cut
                // from.
                if (n > 1)
                {
                    string FirstRsStr = NewString.Substring(startIndex, count - startIndex);
                    al.Add(FirstRsStr.Replace(subString, ""));
                }
                startIndex = count;
                // Moves the search past the match just found, so the same occurrence is not found
                // again.
                count = count + subString.Length;
            }
            return al;
        }

        /// <summary>
        /// 判断输入的字符串是否是一个合法的数字
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static Boolean IsNumber(String s,int precision,int scale)
        {
            // With both limits zero, no input is accepted.
            if (precision == 0 && scale == 0)
            {
                return false;
            }
            else
            {
                // precision limits the digits before the point, not the total digit count.
                string str = @"(^\d{1,"+precision+"}";
                if (scale>0)
                {
                    // Example: with precision 3 and scale 2, the pattern becomes
                    // (^\d{1,3}\.\d{0,2}$)|(^\d{1,3}$). So "123.45", "12." and "7" match, while
                    // "1234", "-1" and ".5" do not.
                    str += @"\.\d{0,"+scale+"}$)|"+str;
                }
                str += @"$)";
                return Regex.IsMatch(s, str);
            }
        }

        /// <summary>
        /// 截取指定长度字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="leng"></param>
        public static string mySubString(string str, int leng)
        {
            // Only strings longer than leng are cut, and "..." is added after the cut; for
            // example, ("hello", 3) gives "hel...", six characters in total.
            if (str.Length>leng)
            {
                return str.Substring(0, leng)+"...";
            }
            else
            {
                return str; 
            }
        }
        /// <summary>
        /// 转换标书解密状态
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string getTenderStatus(string status)
{
    string rsStr = "";

    // The code is trimmed first, so " 5 " maps like "5"; any code outside "0" to "7" returns "".
    switch (status.Trim())
    {
        case "0":
            rsStr = "未投标";
            break;
        case "1":
            rsStr = "已投标";
            break;
        case "2":
            rsStr = "正在投标";
            break;
        case "3":
            rsStr = "撤销投标";
            break;
        case "4":
            rsStr = "等待解密";
            break;
        case "5":
            rsStr = "解密成功";
            break;
        case "6":
            rsStr = "解密失败";
            break;
        case "7":
            rsStr = "解密中";
            break;
    }
    return rsStr;
}
        public static string PathCheck(string path)
{
    //检测表
Dictionary<string, string> dirDictionary = new Dictionary<string, string>();
// Each character maps to itself, so the dictionary acts as a set of allowed characters: ASCII
// letters, digits, and - + _ : / \.
dirDictionary.Add("a", "a");
dirDictionary.Add("b", "b");
dirDictionary.Add("c", "c");
dirDictionary.Add("d", "d");
dirDictionary.Add("e", "e");
dirDictionary.Add("f", "f");
dirDictionary.Add("g", "g");
dirDictionary.Add("h", "h");
dirDictionary.Add("i", "i");
dirDictionary.Add("j", "j");
dirDictionary.Add("k", "k");
dirDictionary.Add("l", "l");
dirDictionary.Add("m", "m");
dirDictionary.Add("n", "n");
dirDictionary.Add("o", "o");
dirDictionary.Add("p", "p");
dirDictionary.Add("q", "q");
dirDictionary.Add("r", "r");
dirDictionary.Add("s", "s");
dirDictionary.Add("t", "t");
dirDictionary.Add("u", "u");
dirDictionary.Add("v", "v");
dirDictionary.Add("w", "w");
dirDictionary.Add("x", "x");
dirDictionary.Add("y", "y");
dirDictionary.Add("z", "z");
dirDictionary.Add("A", "A");
dirDictionary.Add("B", "B");
dirDictionary.Add("C", "C");
dirDictionary.Add("D", "D");
dirDictionary.Add("E", "E");
dirDictionary.Add("F", "F");
dirDictionary.Add("G", "G");
dirDictionary.Add("H", "H");
dirDictionary.Add("I", "I");
dirDictionary.Add("J", "J");
dirDictionary.Add("K", "K");
dirDictionary.Add("L", "L");
dirDictionary.Add("M", "M");
dirDictionary.Add("N", "N");
dirDictionary.Add("O", "O");
dirDictionary.Add("P", "P");
dirDictionary.Add("Q", "Q");
dirDictionary.Add("R", "R");
dirDictionary.Add("S", "S");
dirDictionary.Add("T", "T");
dirDictionary.Add("U", "U");
dirDictionary.Add("V", "V");
dirDictionary.Add("W", "W");
dirDictionary.Add("X", "X");
dirDictionary.Add("Y", "Y");
dirDictionary.Add("Z", "Z");
dirDictionary.Add("1", "1");
dirDictionary.Add("2", "2");
dirDictionary.Add("3", "3");
dirDictionary.Add("4", "4");
dirDictionary.Add("5", "5");
dirDictionary.Add("6", "6");
dirDictionary.Add("7", "7");
dirDictionary.Add("8", "8");
dirDictionary.Add("9", "9");
dirDictionary.Add("0", "0");
dirDictionary.Add("-", "-");
dirDictionary.Add("+", "+");
dirDictionary.Add("_", "_");
dirDictionary.Add(":", ":");
dirDictionary.Add("/", "/");
dirDictionary.Add(@"\", @"\");

//检测
char[] castChar = path.ToCharArray();
string rsStr = "";

for (int i = 0; i < path.Length; i++)
{
    // Each char becomes a one-character string key, and any character not in the table, such as a
    // space or dot, is dropped; for example, "C:\my file" gives "C:\myfile".
    if (dirDictionary.ContainsKey(castChar[i] + ""))
    {
        rsStr += dirDictionary[castChar[i] + ""];
    }
}
path = rsStr.Replace("../", "/").Replace(@"..\", @"\");

return path;

}
        public static bool CheckFileType(string path)
{
    // true means the file type is allowed, and false means its extension is on the blocked list.
    bool isFlag = true;

    // Lower-casing makes the extension check case-insensitive; trailing dots and spaces, which
    // Windows drops when it saves the file, are dropped first.
    path = path.ToLower().TrimEnd('.', ' ');
    // Entries include the leading dot because they are compared with the text from the last dot
    // onward.
    List<string> NotAllowExtFile = new List<string>(){
            ".app",".bat" ,".cmd" ,".com" ,".cpl" ,".dll" ,".exe" ,".hta"  ,    
            ".htm"  ,".html" ,".htt" ,".inf" ,".jse" ,".msi" ,".msp" ,".mst"   ,
            ".pif"  ,".prf" ,".prg" ,".reg" ,".scf" ,".scr" ,".sct" ,
             ".shb"  ,".shs" ,".url" ,".vbe" ,".vbs" ,".vsmacros" ,".ws"  ,".wsc"  ,
                ".wsf"  ,".wsh"};

    // Example: "Report.EXE  " becomes "report.exe", its tail ".exe" is on the list, so the result
    // is false; "doc.pdf" gives ".pdf", which is not listed, so it stays true.
    int dotIndex = path.LastIndexOf(".");
    // Matches either a bare extension passed as the whole path or the text from the last dot
    // onward, so "x.exe." is refused as "x.exe" is.
    if (NotAllowExtFile.Contains(path) || (dotIndex > -1 && NotAllowExtFile.Contains(path.Substring(dotIndex))))
    {
        isFlag = false;
    }

    return isFlag;
}
    }
}
