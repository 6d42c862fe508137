/*
 * Checks that screen filters change the shown frame and leave no trace once cleared. The example
 * app starts with depth of field, and its frame is compared with a plain one. Bloom is then added
 * and checked byte by byte to only brighten, and clearing it must restore the plain bytes exactly.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Xeno.Core;
using Xunit;
using XenoExample;

namespace Tests
{
    public class FilterTests
    {
        static byte[] Bytes(Bitmap shot)
        {
            // Format32bppArgb is four bytes a pixel, in B, G, R, A order in memory, and stride
            // times height also copies any row padding.
            var data = shot.LockBits(new Rectangle(0, 0, shot.Width, shot.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var bytes = new byte[data.Stride * shot.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            shot.UnlockBits(data);
            return bytes;
        }

        [Fact]
        public void FiltersChangeTheShownFrameUntilCleared()
        {
            using (var app = new ExampleApp("dof"))
            {
                Harness.Start(app);
                Bitmap dof = Harness.Frame(app);
                // The first frame had the dof filter named in the constructor's arguments; the
                // frame after ClearFilters shows the same scene unfiltered.
                XenoFactory.Filter.ClearFilters();
                Bitmap plainShot = Harness.Frame(app);
                byte[] plain = Bytes(plainShot);

                // Depth of field blurs the pyramid's orange into the grey above its apex, and
                // leaves its flat inside as it was.
                Color above = dof.GetPixel(400, 200), plainAbove = plainShot.GetPixel(400, 200);
                Assert.Equal(plainAbove.R, plainAbove.B);
                Assert.True(above.R > above.B + 8, above.ToString());
                Assert.Equal(plainShot.GetPixel(400, 330), dof.GetPixel(400, 330));

                // Bloom only adds light.
                XenoFactory.Filter.Bloom(XenoCore.CurrentScene, 256);
                byte[] bloom = Bytes(Harness.Frame(app));
                long gain = 0;
                for (int i = 0; i < plain.Length; i++)
                {
                    // Bloom may not darken a byte by more than 2, a margin for rounding, and the
                    // total gain must average more than 5 a byte.
                    Assert.True(bloom[i] >= plain[i] - 2, "pixel byte " + i);
                    gain += bloom[i] - plain[i];
                }
                Assert.True(gain > plain.Length * 5, "gain " + gain);

                XenoFactory.Filter.ClearFilters();
                // ExampleApp.DoUpdate adds FrameTime to the pyramid's angle, and the harness
                // passes zero time, so the scene is unchanged and the bytes must match exactly.
                Assert.Equal(plain, Bytes(Harness.Frame(app)));
            }
        }
    }
}
