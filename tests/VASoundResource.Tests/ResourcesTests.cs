/*
 * Tests check that the Resources class serves WAV data three ways: through its static
 * UnmanagedMemoryStream properties, through ResourceManager lookup by name, and under a culture
 * that has no sounds of its own.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using VASoundResource.Properties;
using Xunit;

namespace VASoundResource.Tests {
    public class ResourcesTests {
        /// <summary>
        /// Reads only the 12-byte header, which moves the stream on, and skips the size field in
        /// bytes 4 to 7.
        /// </summary>
        static void AssertWave(Stream sound) {
            Assert.NotNull(sound);
            var header = new byte[12];
            Assert.Equal(12, sound.Read(header, 0, 12));
            Assert.Equal("RIFF", Encoding.ASCII.GetString(header, 0, 4));
            Assert.Equal("WAVE", Encoding.ASCII.GetString(header, 8, 4));
        }

        [Fact]
        public void EveryTypedPropertyReturnsItsWave() {
            var sounds = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(UnmanagedMemoryStream)).ToList();
            // Fixed count, so adding or removing a sound must change it.
            Assert.Equal(76, sounds.Count);
            foreach (var sound in sounds)
                AssertWave((Stream)sound.GetValue(null));
        }

        [Fact]
        public void ResourceManagerFindsSoundsByNameOnly() {
            AssertWave(Resources.ResourceManager.GetStream("zazaza"));
            // An unknown name gives null, not an exception.
            Assert.Null(Resources.ResourceManager.GetStream("nosuchsound"));
        }

        [Fact]
        public void CultureWithoutItsOwnSoundsFallsBackToNeutral() {
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            try {
                AssertWave(Resources.abinkle);
            } finally {
                // Culture is static and shared, so it is reset even when the assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
