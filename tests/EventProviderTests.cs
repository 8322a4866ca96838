using System;
using System.Collections.Generic;
using Stubs;
using WelraVan;
using Xunit;

namespace WelraVan.Tests
{
    // Removing a provider's last handler ends in Marshal.ReleaseComObject, which needs a real COM
    // object on Windows, so every test here leaves at least one handler subscribed.
    public class EventProviderTests
    {
        private readonly xnDialogs m_Dialogs = new xnDialogs();
        private readonly xnTimer m_Timer = new xnTimer();
        private readonly List<string> m_Log = new List<string>();

        [Fact]
        public void EachDialogEventReachesItsOwnHandler()
        {
            var events = ComEvents.Provider<__xnDialogs_Event>(m_Dialogs);
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => m_Log.Add("WMCommand " + hDlg));
            events.add_InitDialog(hDlg => m_Log.Add("InitDialog " + hDlg));
            events.add_FileChange(hDlg => m_Log.Add("FileChange " + hDlg));
            events.add_FolderChange(hDlg => m_Log.Add("FolderChange " + hDlg));
            events.add_DialogOK((ref bool bCancel) => m_Log.Add("DialogOK"));
            events.add_TypeChange(hDlg => m_Log.Add("TypeChange " + hDlg));
            events.add_DialogClose(() => m_Log.Add("DialogClose"));

            int wParam = 0, lParam = 0;
            bool bCancel = false;
            m_Dialogs.WMCommand(1, ref wParam, ref lParam);
            m_Dialogs.InitDialog(2);
            m_Dialogs.FileChange(3);
            m_Dialogs.FolderChange(4);
            m_Dialogs.DialogOK(ref bCancel);
            m_Dialogs.TypeChange(6);
            m_Dialogs.DialogClose();

            Assert.Equal(new[] { "WMCommand 1", "InitDialog 2", "FileChange 3", "FolderChange 4", "DialogOK", "TypeChange 6", "DialogClose" }, m_Log);
        }

        [Fact]
        public void InOutValuesWrittenByHandlersComeBackToTheSource()
        {
            var events = ComEvents.Provider<__xnDialogs_Event>(m_Dialogs);
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { wParam += 10; lParam += 20; });
            events.add_DialogOK((ref bool bCancel) => bCancel = !bCancel);

            int wParam = 1, lParam = 2;
            bool bCancel = false;
            m_Dialogs.WMCommand(9, ref wParam, ref lParam);
            m_Dialogs.DialogOK(ref bCancel);

            Assert.Equal(11, wParam);
            Assert.Equal(22, lParam);
            Assert.True(bCancel);
        }

        [Fact]
        public void RemoveDetachesOneMatchingHandlerAndLeavesTheOthers()
        {
            var events = ComEvents.Provider<__xnDialogs_Event>(m_Dialogs);
            __xnDialogs_FileChangeEventHandler twice = hDlg => m_Log.Add("twice");
            events.add_FileChange(twice);
            events.add_FileChange(hDlg => m_Log.Add("other"));
            events.add_FileChange(twice);

            m_Dialogs.FileChange(1);
            Assert.Equal(new[] { "twice", "other", "twice" }, m_Log);

            m_Log.Clear();
            events.remove_FileChange(twice);
            m_Dialogs.FileChange(1);
            Assert.Equal(new[] { "other", "twice" }, m_Log);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            var events = ComEvents.Provider<__xnDialogs_Event>(m_Dialogs);
            events.remove_InitDialog(hDlg => m_Log.Add("never added"));
            events.add_InitDialog(hDlg => m_Log.Add("added"));
            events.remove_InitDialog(hDlg => m_Log.Add("never added"));
            events.remove_TypeChange(hDlg => m_Log.Add("never added"));

            m_Dialogs.InitDialog(1);
            m_Dialogs.TypeChange(1);

            Assert.Equal(new[] { "added" }, m_Log);
        }

        [Fact]
        public void OnTimerReachesItsHandlersAndRemoveLeavesTheOther()
        {
            var events = ComEvents.Provider<__xnTimer_Event>(m_Timer);
            __xnTimer_OnTimerEventHandler first = () => m_Log.Add("first");
            events.add_OnTimer(first);
            events.add_OnTimer(() => m_Log.Add("second"));

            m_Timer.OnTimer();
            events.remove_OnTimer(first);
            m_Timer.OnTimer();

            Assert.Equal(new[] { "first", "second", "second" }, m_Log);
        }

        [Fact]
        public void DisposeDetachesEverySinkStillAdvised()
        {
            var dialogEvents = ComEvents.Provider<__xnDialogs_Event>(m_Dialogs);
            var timerEvents = ComEvents.Provider<__xnTimer_Event>(m_Timer);
            dialogEvents.add_InitDialog(hDlg => m_Log.Add("InitDialog"));
            dialogEvents.add_DialogClose(() => m_Log.Add("DialogClose"));
            timerEvents.add_OnTimer(() => m_Log.Add("OnTimer"));

            ((IDisposable)dialogEvents).Dispose();
            ((IDisposable)timerEvents).Dispose();
            m_Dialogs.InitDialog(1);
            m_Dialogs.DialogClose();
            m_Timer.OnTimer();

            Assert.Empty(m_Log);
        }
    }
}
