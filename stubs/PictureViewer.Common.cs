// Stand-in for the PictureViewer host's contract, PictureViewer.Common.
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace PictureViewer.Common {
    public class PhotoAlbum {
        public string Name { get; set; }
        public List<Photo> Pictures { get; } = new List<Photo>();
    }

    public class Photo {
        public Photo(BitmapImage image, string fileName) {
            this.Image = image;
            this.Name = fileName;
        }

        public BitmapImage Image { get; }
        public string Name { get; }
    }
}
