/*
 * Maps numeric error codes to fixed Chinese descriptions through a static table searched by a
 * linear scan.
 */
using System.Collections.Generic;

namespace fenbedex.API
{
    public static class SsApiError
    {
        /// <summary>
        /// Keys must be distinct, because a repeated key makes the collection initializer throw
        /// when the class is first used; the last entry uses the nested enum's value -11000001.
        /// </summary>
        private static readonly Dictionary<int, string> ErrorCodes = new Dictionary<int, string>
        {
            {0, "服务端返回成功"},
            {1000, "服务端异常"},
            {10100, "不支持接口"},
            {10101, "缺少参数"},
            {10102, "参数格式错误"},
            {10130, "找不到指定的证书"},
            {10131, "不支持签名验签方法，目前支持 P1， P7"},
            {10132, "验签失败"},
            {10133, "校验颁发机构失败"},
            {10134, "证书有效期无效"},
            {10135, "校验 crl 失败"},
            {10136, "找不到指定非对称算法的默认根证书"},
            {10137, "找不到指定的证书"},
            {10138, "解析 P7 签名数据失败"},
            {10139, "不支持 P7 数据类型"},
            {10140, "解析证书失败"},
            {10141, "不支持对称算法"},
            {10200, "许可证过期"},
            {10201, "没有许可证"},
            {10202, "许可证无效"},
            {10300, "找不到指定的对称密钥 "},
            {10301, "对称密钥库没有激活"},
            {10400, "找不到指定的会话密钥"},
            {-1000, "HTTP/HTTPS返回错误码"},
            {-1001, "接口传入参数不正确"},
            {-1002, "没有找到相应的文件"},
            {-1003, "摘要算法为空"},
            {-1004, "加密算法为空"},
            {-1005, "原文数据不能为空"},
            {-1006, "证书标识不合法"},
            {(int) SdkInternalError.HttpError, "HTTP服务错误"}
        };

        /// <summary>
        /// Walks every entry instead of using a keyed lookup, and any code missing from the table,
        /// such as 42, yields "unknown error".
        /// </summary>
        public static string LookupErrorDescribe(int errorCode)
        {
            foreach (KeyValuePair<int, string> pair in ErrorCodes)
            {
                if (pair.Key == errorCode)
                {
                    return pair.Value;
                }
            }

            return "unknown error";
        }

        /// <summary>
        /// These are codes the SDK defines itself, and HttpError also has an entry in the table
        /// above.
        /// </summary>
        public enum SdkInternalError
        {
            HttpError = -11000001
        }
    }
}
