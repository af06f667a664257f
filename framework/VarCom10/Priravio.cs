using System;

namespace VarCom10
{
    /// <summary>The running program's session: the user working with it.</summary>
    public class Priravio
    {
        private static readonly Priravio mInstance = new Priravio();

        public static Priravio Instance()
        {
            return mInstance;
        }

        public string GetUserID()
        {
            return Environment.UserName;
        }

        /// <summary>No translation tables are written in this program.</summary>
        public bool IsWritingTranslation()
        {
            return false;
        }
    }
}
