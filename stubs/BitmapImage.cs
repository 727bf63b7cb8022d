// Stand-in for Silverlight's BitmapImage.
namespace System.Windows.Media.Imaging {
    public class BitmapImage {
        /// <summary>
        /// Only keeps the URI; Silverlight's BitmapImage also loads the image.
        /// </summary>
        public BitmapImage(Uri uriSource) {
            this.UriSource = uriSource;
        }

        public Uri UriSource { get; }
    }
}
