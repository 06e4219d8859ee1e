/*
 * Extension methods that show or close the wait form only when its visibility calls for it, so
 * repeated Show or Close calls do nothing.
 */
using DevExpress.XtraSplashScreen;

namespace eSocial.BLL
{
	public static class UtilitariosTelaSplash
    {

        public static void Close(this SplashScreenManager inManager)
        {
            if(inManager.IsSplashFormVisible)
            {
                inManager.CloseWaitForm();
            }
        }
        public static void Show(this SplashScreenManager inManager)
        {
            if (!inManager.IsSplashFormVisible)
            {
                inManager.ShowWaitForm();
            }
        }

    }
}
