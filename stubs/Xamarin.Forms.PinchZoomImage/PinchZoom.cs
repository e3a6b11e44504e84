// Stand-in for Xamarin.Forms.PinchZoomImage's PinchZoom: scales its Content with a pinch gesture.
namespace Xamarin.Forms.PinchZoomImage
{
    public class PinchZoom : ContentView
    {
        double startScale = 1;

        public PinchZoom()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
                return;
            if (e.Status == GestureStatus.Started)
                startScale = Content.Scale;
            else if (e.Status == GestureStatus.Running)
                Content.Scale = System.Math.Max(1, startScale * e.Scale);
        }
    }
}
