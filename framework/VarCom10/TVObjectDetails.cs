/*
 * Routes messages between open screens. Each TVObjectDetails adds itself to a static list when it
 * is created and removes itself when it is disposed. SendMessage calls OnReceiveMessage on every
 * listed instance whose ModuleType matches.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public delegate void MasterMessageEvent(int id, object parameter);

    public enum EnumModuleType
    {
        AccountInfo
    }

    /// <summary>
    /// Links a screen to the other modules of the program: messages sent to a module type are
    /// delivered to every open screen whose TVObjectDetails has that module type.
    /// </summary>
    public class TVObjectDetails : Panel
    {
        /// <summary>
        /// Shared by all instances, and an instance stays listed until it is disposed.
        /// </summary>
        private static readonly List<TVObjectDetails> mOpen = new List<TVObjectDetails>();

        public event MasterMessageEvent OnReceiveMessage;

        public EnumModuleType ModuleType { get; set; }

        public string FormClassName { get; set; }

        public string ListStateGridName { get; set; }

        public string ObjectID { get; set; }

        public string OIDCompany { get; set; }

        public string PackageName { get; set; }

        public string Parameter { get; set; }

        public string SlaveComponentName { get; set; }

        public bool SwitchToDetail { get; set; }

        public bool UseExisting { get; set; }

        public TVObjectDetails()
        {
            Visible = false;
            mOpen.Add(this);
        }

        public static void SendMessage(EnumModuleType moduleType, int id, object parameter)
        {
            // Iterates over a copy, so a handler that creates or disposes a TVObjectDetails cannot
            // break the loop.
            foreach (TVObjectDetails details in mOpen.ToArray())
            {
                // Instances without a handler are skipped. ModuleType defaults to AccountInfo, the
                // enum's only value.
                if (details.ModuleType == moduleType && details.OnReceiveMessage != null)
                    details.OnReceiveMessage(id, parameter);
            }
        }

        protected override void Dispose(bool disposing)
        {
            mOpen.Remove(this);
            base.Dispose(disposing);
        }
    }
}
