/*
 * Takes one photo with the device camera and hands it to a caller-supplied callback as a JPEG data
 * URI, together with the name the photo was stored under. Capturar first makes sure camera
 * permission is granted. It asks for permission when needed, showing an explanation first if the
 * platform suggests one. It then initializes the media plugin, checks for a usable camera, takes a
 * small compressed photo and reads the saved file back into memory. Every early return leaves the
 * callback uncalled.
 */
using System;
using System.IO;
using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FormsImage = Xamarin.Forms.Image;

namespace IxraNix.Social.App
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CapturaFotoView : ContentView
    {
        public CapturaFotoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Being async void, this cannot be awaited by the caller; the result arrives only through
        /// callbackCompletado, invoked as (data URI, file name).
        /// </summary>
        public async void Capturar(Action<string,string> callbackCompletado) {
            if (await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera) != PermissionStatus.Granted) {
				if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
				{
					await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("SocialKinder", "Esta aplicación requiere permiso para utilizar la cámara", "Aceptar");
				}

	            var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
	            //Best practice to always check that the key exists
	            if (results.ContainsKey(Permission.Camera))
	                if (results[Permission.Camera] != PermissionStatus.Granted)
	                {
	                    return;
	                }
	        }

			// Must run before the camera is queried so the plugin is set up for this platform.
			await CrossMedia.Current.Initialize();

			if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported) {
				await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("SocialKinder", "Error al inicializar la cámara", "Aceptar");
				return;
			}

			Random rand = new Random();
            // Example: if Next returns 42 at millisecond 317, the name is "IMG_42_317"; the same
            // name is passed to the callback.
            string filename = "IMG_"+ rand.Next(1,10000).ToString() + "_" + DateTime.Now.Millisecond;

			var image = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
			{
				PhotoSize = Plugin.Media.Abstractions.PhotoSize.Small,
                CompressionQuality = 50,
                CustomPhotoSize = 50,
                MaxWidthHeight = 640,
                Name = filename
            });


            if (image == null)
            {
                return;
            }

            byte[] imageArray = File.ReadAllBytes(image.Path);

            string imageBase64 = "data:image/jpg;base64,"+Convert.ToBase64String(imageArray);

            callbackCompletado(imageBase64,filename);
        }
    }
}
