/*
 * Builds photo albums whose pictures are loaded from fixed file names under a folder path when the
 * album is constructed. The abstract base keeps the album's folder and URI kind, and LoadPicture
 * joins each file name onto that folder to add a Photo to Pictures. Each derived album is exported
 * as PhotoAlbum for MEF composition, and its constructor loads its files in list order.
 */
using System;
using System.Windows.Media.Imaging;
using System.ComponentModel.Composition;
using PictureViewer.Common;

namespace Microsoft.Samples.PictureViewer.Albums {
    public abstract class AsyncAlbum : PhotoAlbum {
        #region Class Data
        private string _rootPath;
        private UriKind _kind;
        #endregion


        /// <summary>
        /// The base constructor runs before a derived constructor's body, so the folder and kind
        /// are set before any LoadPicture call uses them.
        /// </summary>
        protected AsyncAlbum(string Name, string RootPath, UriKind Kind) {
            this.Name = Name;
            this._rootPath = RootPath;
            this._kind = Kind;
        }

        protected void LoadPicture(string filename) {
            // For example, root "Album1" and "Clock.jpg" give the relative URI "Album1/Clock.jpg";
            // the bare file name is also passed to Photo.
            this.Pictures.Add(new Photo(new BitmapImage(new Uri(String.Format("{0}/{1}", this._rootPath, filename), this._kind)), filename));
        }
    }

    [Export(typeof(PhotoAlbum))]
    public class AsyncAlbum1 : AsyncAlbum {
        public AsyncAlbum1()
            : base("Holiday", "Album1", UriKind.Relative) {
            this.LoadPicture("Clock.jpg");
            this.LoadPicture("KitchenCat.jpg");
            this.LoadPicture("Seattle.jpg");
            this.LoadPicture("Tel-Aviv.jpg");
            this.LoadPicture("Tel-Aviv2.jpg");
        }
    }

    [Export(typeof(PhotoAlbum))]
    public class AsyncAlbum2 : AsyncAlbum {
        public AsyncAlbum2()
            : base("Nature", "Album2", UriKind.Relative) {
            this.LoadPicture("Alps.jpg");
            this.LoadPicture("OregonCoast.jpg");
            this.LoadPicture("Switzerland.jpg");
            this.LoadPicture("Sunlight.jpg");
        }
    }

    [Export(typeof(PhotoAlbum))]
    public class AsyncAlbum3 : AsyncAlbum {
        public AsyncAlbum3()
            : base("Things", "Album3", UriKind.Relative) {
            this.LoadPicture("3dFlowers.jpg");
            this.LoadPicture("CherryBlossoms.jpg");
            this.LoadPicture("HoneyBunny.jpg");
        }
    }

}
