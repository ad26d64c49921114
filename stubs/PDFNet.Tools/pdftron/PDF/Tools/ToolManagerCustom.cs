// Stand-in for the PDF SDK's pdftron.PDF.Tools.ToolManagerCustom (tools library): the tool manager that a viewer
// hands its gestures to. It installs itself as the viewer's tool manager; a confirmed single tap is raised as the
// SingleTapConfirmed event, whose handlers can mark it handled. The other gestures are left to the viewer
// (nothing is handled: false).
using System;
using Android.Views;

namespace pdftron.PDF.Tools
{
    public class ToolManagerCustom : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IToolManager
    {
        public class SingleTapConfirmedEventArgs : EventArgs
        {
            public SingleTapConfirmedEventArgs(MotionEvent p0)
            {
                P0 = p0;
            }

            /// <summary>The tap.</summary>
            public MotionEvent P0 { get; }

            /// <summary>Set by a handler that has dealt with the tap, so the viewer does nothing more with it.</summary>
            public bool Handled { get; set; }
        }

        public ToolManagerCustom(pdftron.PDF.PDFViewCtrl ctrl)
        {
            ctrl.ToolManager = this;
        }

        public event EventHandler<SingleTapConfirmedEventArgs> SingleTapConfirmed;

        /// <summary>Raises SingleTapConfirmed; true when a handler marked the tap handled.</summary>
        public virtual bool OnSingleTapConfirmed(MotionEvent p0)
        {
            var args = new SingleTapConfirmedEventArgs(p0);
            SingleTapConfirmed?.Invoke(this, args);
            return args.Handled;
        }

        public virtual bool IsCreatingAnnotation { get { return false; } }

        public virtual void OnClose() { }

        public virtual void OnConfigurationChanged(global::Android.Content.Res.Configuration p0) { }

        public virtual void OnControlReady() { }

        public virtual void OnCustomEvent(global::Java.Lang.Object p0) { }

        public virtual void OnDocumentDownloadEvent(int p0, int p1, int p2, int p3, string p4) { }

        public virtual bool OnDoubleTap(global::Android.Views.MotionEvent p0) { return false; }

        public virtual void OnDoubleTapEnd(global::Android.Views.MotionEvent p0) { }

        public virtual bool OnDoubleTapEvent(global::Android.Views.MotionEvent p0) { return false; }

        public virtual void OnDoubleTapZoomAnimationBegin() { }

        public virtual void OnDoubleTapZoomAnimationEnd() { }

        public virtual bool OnDown(global::Android.Views.MotionEvent p0) { return false; }

        public virtual void OnDraw(global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1) { }

        public virtual bool OnDrawEdgeEffects(global::Android.Graphics.Canvas p0, int p1, int p2) { return false; }

        public virtual bool OnFlingStop() { return false; }

        public virtual void OnLayout(bool p0, int p1, int p2, int p3, int p4) { }

        public virtual bool OnLongPress(global::Android.Views.MotionEvent p0) { return false; }

        public virtual bool OnMove(global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3) { return false; }

        public virtual void OnPageTurning(int p0, int p1) { }

        public virtual void OnPostSingleTapConfirmed() { }

        public virtual void OnPullEdgeEffects(int p0, float p1) { }

        public virtual void OnReleaseEdgeEffects() { }

        public virtual void OnRenderingFinished() { }

        public virtual bool OnScale(float p0, float p1) { return false; }

        public virtual bool OnScaleBegin(float p0, float p1) { return false; }

        public virtual bool OnScaleEnd(float p0, float p1) { return false; }

        public virtual void OnScrollChanged(int p0, int p1, int p2, int p3) { }

        public virtual void OnSetDoc() { }

        public virtual bool OnShowPress(global::Android.Views.MotionEvent p0) { return false; }

        public virtual bool OnSingleTapUp(global::Android.Views.MotionEvent p0) { return false; }

        public virtual bool OnUp(global::Android.Views.MotionEvent p0, int p1) { return false; }
    }
}
