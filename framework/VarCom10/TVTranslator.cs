using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Translates a module's texts into the user's language. No translation tables ship, so the
    /// texts the designer wrote stay; string lists are registered and read as they are.
    /// </summary>
    public class TVTranslator : Panel, ISupportInitialize
    {
        private readonly Dictionary<string, VStringList> mStringLists = new Dictionary<string, VStringList>();

        public string Module { get; set; }

        public Control ParentControl { get; set; }

        public string DifferentParent { get; set; }

        public TVTranslator()
        {
            Visible = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Register(VStringList stringList, string name)
        {
            mStringLists[name] = stringList;
        }

        /// <summary>Applies the current language to the registered texts; without tables they stay.</summary>
        public void Execute()
        {
        }
    }
}
