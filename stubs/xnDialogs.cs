// Stand-in for the COM component (Windows-only outside code, not here): its dialog object, the
// source of __xnDialogs. Each method raises its event on every advised sink, in advise order.
using WelraVan;

namespace Stubs
{
    public sealed class xnDialogs : ConnectionPointContainer
    {
        public xnDialogs() : base(typeof(__xnDialogs).GUID) { }

        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.WMCommand(hDlg, ref wParam, ref lParam);
        }

        public void InitDialog(int hDlg)
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.InitDialog(hDlg);
        }

        public void FileChange(int hDlg)
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.FileChange(hDlg);
        }

        public void FolderChange(int hDlg)
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.FolderChange(hDlg);
        }

        public void DialogOK(ref bool bCancel)
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.DialogOK(ref bCancel);
        }

        public void TypeChange(int hDlg)
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.TypeChange(hDlg);
        }

        public void DialogClose()
        {
            foreach (__xnDialogs sink in m_ConnectionPoint.Sinks())
                sink.DialogClose();
        }
    }
}
