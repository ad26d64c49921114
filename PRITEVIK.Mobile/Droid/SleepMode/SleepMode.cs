/*
 * Keeps the Android screen awake on request with one screen-bright wake lock, created on the first
 * call to ActivateAutoSleepMode and reused afterward. Passing false acquires it, passing true
 * releases it if held, and Dispose releases and drops it so a later call builds a new one.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
namespace PRITEVIK.Mobile.Droid.SleepMode
{
    [PRITEVIK.Mobile.Attributes.AutoRegister]
    public class SleepMode : global::PRITEVIK.Mobile.SleepMode.SleepModeBase
    {
        public SleepMode()
        {
            _context = Application.Context;
        }

        public override void ActivateAutoSleepMode(bool activateAutoSleepMode)
        {
            var pm = (Android.OS.PowerManager)_context.GetSystemService(Android.Content.Context.PowerService);

            if (_wakeLock == null)
            {
                _wakeLock = pm.NewWakeLock(Android.OS.WakeLockFlags.ScreenBright, "MobileFrameworkWL");
                // Not reference-counted, so repeated acquires are undone by a single release.
                _wakeLock.SetReferenceCounted(false);
            }

            if(activateAutoSleepMode)
            {
                // Skips the release when nothing was acquired.
                if (_wakeLock.IsHeld)
                {
                    _wakeLock.Release();
                }
            }
            else
            {
                _wakeLock.Acquire();
            }
        }

        public void Dispose()
        {
            if(_wakeLock != null)
            {
                if (_wakeLock.IsHeld)
                {
                    _wakeLock.Release();
                }
                _wakeLock = null;
            }
        }
    }
}
