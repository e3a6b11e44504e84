/*
 * Shows a barcode scanner with an animated scan line and passes the decoded text to a callback, or
 * an empty string when the button is pressed. Scan stores the callback, enables scanning and
 * starts a one-shot timer. Each tick posts a line-position update to the main thread and re-arms
 * the timer, so disposing it and nulling the field ends the animation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;

namespace IxraNix.Social.App
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScannerPage : ContentView
	{
		public Action<string> CallBackResult;
		ZXing.Net.Mobile.Forms.ZXingScannerView zxing;
		System.Threading.Timer tmrAnimar;
		double linePos = 0.0;
		double maxLine = 0.0;
		double minLine = 0.0;
		double lineInc=1.0f;
		public ScannerPage ()
		{
			InitializeComponent ();
			zxing = scanner;
		}

		public void Scan(Action<string> callBack)
		{
			this.CallBackResult = callBack;
			zxing.IsScanning = true;
			zxing.IsAnalyzing = true;
			IniciarEscaneo();
		}

		void Zxing_OnScanResult (ZXing.Result result)
		{
			zxing.IsAnalyzing = false;
			// The timer is stopped on the main thread, where the animation tick re-arms it.
			this.Dispatcher.BeginInvokeOnMainThread(DetenerEscaneo);
			Console.WriteLine("###sscan-result......" + result.Text);
			if (CallBackResult!=null)
			{
				CallBackResult(result.Text);
			}
		}


		void Button_Clicked (object sender, EventArgs e)
		{
			scanner.IsScanning = false;
			DetenerEscaneo();
			if (CallBackResult!=null)
			{
				CallBackResult ("");
			}
		}

		private void IniciarEscaneo()
		{
			// The line moves from 0 down to a third of the scanner height in ten steps; for
			// example, a height of 300 gives maxLine 100 and steps of 10.
			maxLine = scanner.Height / 3.0;
			minLine = 0.0;
			lineInc = maxLine / 10.0;
			tmrAnimar = new System.Threading.Timer(AnimarLinea, null, 25, System.Threading.Timeout.Infinite);
		}
		private void AnimarLinea(object state)
		{
			if (tmrAnimar == null)
			{
				return;
			}
			this.Dispatcher.BeginInvokeOnMainThread(async () =>
			{
				if (maxLine < 0.0)
				{
					maxLine = scanner.Height / 3.0;
					lineInc = maxLine / 10.0;
				}
				linePos += lineInc;
				if (lineInc > 0)
				{
					if (linePos > maxLine)
					{
						// Flipping the sign makes the line bounce, and it can pass either bound by
						// up to one step before it turns.
						lineInc *= -1;
					}
				}
				else
				{
					if (linePos < minLine)
					{
						lineInc *= -1;
					}
				}
				line.Margin = new Thickness(0, linePos, 0, 0);
				if (tmrAnimar != null)
				{
					tmrAnimar.Change(50, System.Threading.Timeout.Infinite);
				}
			});
		}
		private void DetenerEscaneo()
		{
			if (tmrAnimar != null)
			{
				tmrAnimar.Dispose();
				tmrAnimar = null;
			}
		}
	}
}
