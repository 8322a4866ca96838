// The library's example: each job on the stand-in of the component in stubs/.
using System;
using WelraVan;
using Stubs;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- TEXT...");
    return 1;
}

_xnMD5 md5 = new xnMD5();
foreach (string arg in args)
{
    string text = arg;
    Console.WriteLine($"{arg}: {md5.xnMD5(ref text)}");
}

_xnGuiXP gui = new xnGuiXP();
Console.WriteLine($"Who created me: {gui.xnWhoCreatedMe()}");
Console.WriteLine($"XP interface active: {gui.xnXPInterfaceActive()}");
Console.WriteLine($"Fonts DPI: {gui.xnGetFontsDPI()}");
Console.WriteLine($"Screen: {gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN)} x {gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN)}");
Console.WriteLine($"Aspect ratio: {gui.xnGetAspectRatio()}");

var dialogs = new xnDialogs();
var timer = new xnTimer();
var dialogEvents = ComEvents.Provider<__xnDialogs_Event>(dialogs);
var timerEvents = ComEvents.Provider<__xnTimer_Event>(timer);

dialogEvents.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
{
    Console.WriteLine($"WMCommand hDlg={hDlg} wParam={wParam} lParam={lParam}; handler writes wParam=101 lParam=202");
    wParam = 101;
    lParam = 202;
});
dialogEvents.add_InitDialog(hDlg => Console.WriteLine($"InitDialog hDlg={hDlg}"));
dialogEvents.add_FileChange(hDlg => Console.WriteLine($"FileChange hDlg={hDlg}"));
dialogEvents.add_FolderChange(hDlg => Console.WriteLine($"FolderChange hDlg={hDlg}"));
dialogEvents.add_DialogOK((ref bool bCancel) =>
{
    Console.WriteLine($"DialogOK bCancel={bCancel}; handler writes bCancel=True");
    bCancel = true;
});
dialogEvents.add_TypeChange(hDlg => Console.WriteLine($"TypeChange hDlg={hDlg}"));
__xnDialogs_DialogCloseEventHandler firstClose = () => Console.WriteLine("DialogClose, first handler");
__xnDialogs_DialogCloseEventHandler secondClose = () => Console.WriteLine("DialogClose, second handler");
dialogEvents.add_DialogClose(firstClose);
dialogEvents.add_DialogClose(secondClose);
timerEvents.add_OnTimer(() => Console.WriteLine("OnTimer"));

int wParam = 1, lParam = 2;
dialogs.WMCommand(7, ref wParam, ref lParam);
Console.WriteLine($"  back at the source: wParam={wParam} lParam={lParam}");
dialogs.InitDialog(7);
dialogs.FileChange(7);
dialogs.FolderChange(7);
bool bCancel = false;
dialogs.DialogOK(ref bCancel);
Console.WriteLine($"  back at the source: bCancel={bCancel}");
dialogs.TypeChange(7);
dialogs.DialogClose();
timer.OnTimer();

Console.WriteLine("Removing the first DialogClose handler:");
dialogEvents.remove_DialogClose(firstClose);
dialogs.DialogClose();

Console.WriteLine("Disposing both providers; raising events now reaches no handler:");
((IDisposable)dialogEvents).Dispose();
((IDisposable)timerEvents).Dispose();
dialogs.WMCommand(7, ref wParam, ref lParam);
dialogs.InitDialog(7);
dialogs.DialogOK(ref bCancel);
dialogs.DialogClose();
timer.OnTimer();
Console.WriteLine("Done.");
return 0;
