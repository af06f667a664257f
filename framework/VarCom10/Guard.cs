using System;

namespace VarCom10
{
    /// <summary>Marks the controller as updating while the guard lives, so change handlers hold still.</summary>
    public class Guard : IDisposable
    {
        private VDocumentController mController;

        public Guard(VDocumentController controller)
        {
            mController = controller;
            mController.BeginUpdate();
        }

        public void Dispose()
        {
            if (mController != null)
                mController.EndUpdate();
            mController = null;
        }
    }
}
