/*
 * Declares two public string constants, "SERVER" and "DB", compiled into callers at build time.
 */
namespace CoreNET.Common.Base
{
    public class ConstantApp
    {
        public const string SESSION_SERVER = "SERVER";
        public const string SESSION_DB = "DB";
    }
}
