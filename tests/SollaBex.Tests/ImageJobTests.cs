/*
 * Checks how image data comes out of the simulated camera: the full object cached to a file, its
 * thumbnail, and the same bytes read back in chunks. Each test first points PtpCache at a new
 * temporary folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NativeInterface;
using Xunit;

namespace SollaBex.Tests
{
    public class ImageJobTests
    {
        // The camera's object at that place on the card, as the card browser reads it.
        static PtpObjectInfo CardObject(int index)
        {
            // Return codes are not checked here. The index must be below the number of handles, or
            // the list indexer throws.
            Ptp.GetObjectHandles(out List<uint> handles);
            PtpObjectInfoStruct objectStruct = new PtpObjectInfoStruct { objectId = handles[index] };
            Ptp.GetObjectInfo(ref objectStruct, false);
            return new PtpObjectInfo(objectStruct);
        }

        // The cache folder, with the trailing separator that ImageService.InitializeCache gives it.
        static string NewCache()
        {
            // The appended separator lets a file name be joined by plain concatenation, as the
            // path check in the first test does.
            string cache = Directory.CreateTempSubdirectory().FullName + Path.DirectorySeparatorChar;
            // Both locations are given the same folder.
            PtpCache.SetLocation(cache, cache);
            return cache;
        }

        [Fact]
        public void ThumbnailAndFullImageComeFromTheCameraObject()
        {
            string cache = NewCache();
            PtpObjectInfo info = CardObject(0);

            string path = Ptp.GetImageCachePath(ref info, false, false, out ushort rc, out bool _);
            Assert.Equal(Ptp.PTP_RC_OK, rc);
            Assert.Equal(cache + info.FileName, path);
            byte[] image = File.ReadAllBytes(path);
            // The cached file holds the whole object, so its length equals the compressed size in
            // the object info.
            Assert.Equal(info.ObjectStruct.objectCompressedSize, (uint)image.Length);

            Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetThumbnail(ref info, out byte[] thumbnail, out uint size, false));
            // The simulator's thumbnail is every 16th byte of the image, starting at byte 0; a
            // 1600-byte image gives a 100-byte thumbnail.
            Assert.Equal(image.Where((b, i) => i % 16 == 0), thumbnail);
            Assert.Equal(size, info.ObjectStruct.thumbCompressedSize);

            // Handle 0xFFFF names no object, so both calls must fail, giving a null thumbnail and
            // an empty path.
            PtpObjectInfo missing = new PtpObjectInfo(new PtpObjectInfoStruct { objectId = 0xFFFF });
            Assert.NotEqual(Ptp.PTP_RC_OK, Ptp.GetThumbnail(ref missing, out thumbnail, out size, false));
            Assert.Null(thumbnail);
            Assert.Equal(string.Empty, Ptp.GetImageCachePath(ref missing, false, false, out rc, out bool _));
            Assert.NotEqual(Ptp.PTP_RC_OK, rc);
        }

        [Fact]
        public void PartialObjectChunksJoinToTheObject()
        {
            NewCache();
            PtpObjectInfo info = CardObject(1);
            uint size = info.ObjectStruct.objectCompressedSize;

            // Read as ImageService.GetObject reads: blocks shortened to what is left, the offset
            // advanced by the bytes that came back.
            List<byte> joined = new List<byte>();
            // For a 5000-byte object that returns everything asked for, the requests are 2048,
            // 2048 and 904 bytes, and the loop stops when offset reaches size.
            for (uint offset = 0; offset < size; )
            {
                Assert.Equal(Ptp.PTP_RC_OK, Ptp.GetPartialObject(ref info, offset, System.Math.Min(2048u, size - offset), out byte[] data, out uint count, false));
                // Only count bytes are kept, since data may be longer than what was read.
                joined.AddRange(data.Take((int)count));
                offset += count;
            }

            // The joined chunks must match the cached file byte for byte.
            Assert.Equal(File.ReadAllBytes(Ptp.GetImageCachePath(ref info, false, false, out ushort _, out bool _)), joined);
        }
    }
}
