/*
 * Loads every PhotoAlbum exported by PictureAlbums.dll in the application directory through a MEF
 * container, then prints each album's name and each photo's name and image URI.
 */
#:project ../src/PictureAlbums/PictureAlbums.csproj
using System.ComponentModel.Composition.Hosting;
using PictureViewer.Common;

var container = new CompositionContainer(new DirectoryCatalog(AppContext.BaseDirectory, "PictureAlbums.dll"));
foreach (var album in container.GetExportedValues<PhotoAlbum>()) {
    Console.WriteLine(album.Name);
    foreach (var photo in album.Pictures) {
        Console.WriteLine($"    {photo.Name}  {photo.Image.UriSource}");
    }
}
