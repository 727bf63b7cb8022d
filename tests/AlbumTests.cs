/*
 * Composes PictureAlbums.dll from the test output directory and checks the exported albums' names
 * and picture counts, plus one photo's relative URI and that its file exists on disk.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using PictureViewer.Common;
using Xunit;

public class AlbumTests {
    [Fact]
    public void HostImportsTheThreeAlbums() {
        var catalog = new DirectoryCatalog(AppContext.BaseDirectory, "PictureAlbums.dll");
        var albums = new CompositionContainer(catalog).GetExportedValues<PhotoAlbum>().OrderBy(a => a.Name).ToList();
        Assert.Equal(new[] { "Holiday 5", "Nature 4", "Things 3" }, albums.Select(a => a.Name + " " + a.Pictures.Count));
        // Sorted by name, index 2 is "Things" and Pictures[2] is its third photo.
        var address = albums[2].Pictures[2].Image.UriSource;
        Assert.Equal(new Uri("Album3/HoneyBunny.jpg", UriKind.Relative), address);
        // The relative URI's text is joined to the base directory, so the image must be copied
        // beside the test binaries.
        Assert.True(File.Exists(Path.Combine(AppContext.BaseDirectory, address.OriginalString)));
    }
}
