// Stand-in for the COM component (Windows-only outside code, not here): its Windows GUI side. Common
// controls, visual styles, GDI drawing and VB forms don't exist here, so it draws and themes
// nothing; the metrics come from the one screen size it holds.
using WelraVan;

namespace Stubs
{
    public sealed class xnGuiXP : _xnGuiXP
    {
        private const int m_ScreenWidth = 1024;
        private const int m_ScreenHeight = 768;
        internal int m_hWndLocked;

        public string xnWhoCreatedMe() => "Stubs.xnGuiXP, a stand-in for the component";

        public bool xnXPInterfaceActive() => false;

        public bool xnInitCommonControls() => true;

        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical) { }

        public void xnMakeTransparentControl(ref object fControls) { }

        public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize) { }

        public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor, bool bResize) { }

        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart) { }

        public int xnGetFontsDPI() => 96;

        public double xnGetAspectRatio() => (double)m_ScreenWidth / m_ScreenHeight;

        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric)
        {
            switch (iMetric)
            {
                case xn_eSystemMetrics.SM_CXSCREEN: return m_ScreenWidth;
                case xn_eSystemMetrics.SM_CYSCREEN: return m_ScreenHeight;
                default: return 0;
            }
        }

        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop) { }

        public void xnLockWindow(int hWnd) => m_hWndLocked = hWnd;

        public void xnUnlockWindow() => m_hWndLocked = 0;
    }
}
