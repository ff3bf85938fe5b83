/*
 * Checks that the archive-aware content manager loads assets from a mounted zip archive and
 * otherwise from the Content folder, and that a manager built from another reads through its
 * archives.
 */
using System;
using System.IO;
using System.IO.Compression;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class ZipContentTests
    {
        readonly GameFixture game;

        public ZipContentTests(GameFixture game)
        {
            this.game = game;
        }

        [Fact]
        public void ReadsAssetsFromTheMountedArchiveElseFromContent()
        {
            string obb = Path.Combine(Path.GetTempPath(), "taskforce-test-" + Guid.NewGuid().ToString("N") + ".obb");
            // The archive is closed before use so it is fully written; the copied pixelsheet asset
            // is stored uncompressed under a name that exists only inside it.
            using (ZipArchive zip = ZipFile.Open(obb, ZipArchiveMode.Create))
                zip.CreateEntryFromFile(Path.Combine(AppContext.BaseDirectory, "Content", "pixelsheet.xnb"), "Graphics/OnlyInArchive.xnb", CompressionLevel.NoCompression);
            try
            {
                game.Run(() =>
                {
                    using (ZipContentManager content = new ZipContentManager(game.Game.Services, "Content"))
                    {
                        content.AddZipFile(obb);
                        Assert.NotNull(content.Load<Texture2D>("Graphics/OnlyInArchive"));
                        // pixelsheet is not in the archive under that name, so this load can only
                        // come from the Content folder.
                        Assert.NotNull(content.Load<Texture2D>("pixelsheet"));
                        // A screen's manager reads through the archives of the one it was built from.
                        using (ZipContentManager screen = new ZipContentManager(content))
                            Assert.NotNull(screen.Load<Texture2D>("Graphics/OnlyInArchive"));
                    }
                });
            }
            finally
            {
                File.Delete(obb);
            }
        }
    }
}
