// Stands in for the tracker device (no device can be had here): its record memory, the track it
// has logged, which BinDataRead reads page by page (FL_GET_NUM, FL_READ_CRC). A record is one
// position: uint32 Unix time, int32 latitude and int32 longitude in 1e-7 degrees, uint16 speed in
// 0.1 km/h, uint16 course in degrees. Records fill pages of 256 bytes; the unwritten end of the
// last page is erased flash (0xFF). Kept in records.bin in the device's folder.
using System;
using System.IO;

namespace TrackerDevice
{
    internal class TrackerRecords
    {
        public const int PageSize = 256;
        public const int RecordSize = 16;

        /// <summary>
        /// The record memory holds at most 0x8000 pages (the page number FL_GET_NUM reports has 15
        /// bits).
        /// </summary>
        public const int MaxPages = 0x8000;

        private readonly string path;
        private byte[] data;

        public TrackerRecords(string path, DateTime trackEnd)
        {
            this.path = path;
            if (File.Exists(path))
                data = File.ReadAllBytes(path);
            else
            {
                data = LogTrack(trackEnd);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, data);
            }
        }

        public int Count => data.Length / RecordSize;

        public int Capacity => MaxPages * (PageSize / RecordSize);

        public int Pages => Math.Max(1, (data.Length + PageSize - 1) / PageSize);

        /// <summary>
        /// A page as the flash holds it.
        /// </summary>
        public byte[] Page(int index)
        {
            var page = new byte[PageSize];
            for (int i = 0; i < PageSize; i++)
                page[i] = 0xFF;
            var start = index * PageSize;
            if (start < data.Length)
                Array.Copy(data, start, page, 0, Math.Min(PageSize, data.Length - start));
            return page;
        }

        public void Erase()
        {
            data = new byte[0];
            File.WriteAllBytes(path, data);
        }

        /// <summary>
        /// Unix time, latitude and longitude in degrees, speed in km/h and course of a record.
        /// </summary>
        public (uint time, double lat, double lon, double speed, int course) Record(int index)
        {
            var p = index * RecordSize;
            return (BitConverter.ToUInt32(data, p), BitConverter.ToInt32(data, p + 4) / 1e7, BitConverter.ToInt32(data, p + 8) / 1e7,
                BitConverter.ToUInt16(data, p + 12) / 10.0, BitConverter.ToUInt16(data, p + 14));
        }

        /// <summary>
        /// The track a new device has logged: one position a minute for the 100 minutes up to
        /// trackEnd, driving round a circle of 2 km radius at 50 km/h.
        /// </summary>
        private static byte[] LogTrack(DateTime trackEnd)
        {
            const int count = 100;
            const double centreLat = 55.75, centreLon = 37.62, radiusKm = 2.0, speedKmh = 50.0;
            var end = new DateTimeOffset(trackEnd).ToUnixTimeSeconds();
            var track = new byte[count * RecordSize];
            for (int i = 0; i < count; i++)
            {
                var minutes = i - (count - 1);
                var angle = speedKmh / 60.0 * i / radiusKm;
                var lat = centreLat + radiusKm / 111.2 * Math.Sin(angle);
                var lon = centreLon + radiusKm / (111.2 * Math.Cos(centreLat * Math.PI / 180)) * Math.Cos(angle);
                var course = (int)((360 - angle * 180 / Math.PI % 360) % 360);
                var p = i * RecordSize;
                BitConverter.GetBytes((uint)(end + minutes * 60)).CopyTo(track, p);
                BitConverter.GetBytes((int)Math.Round(lat * 1e7)).CopyTo(track, p + 4);
                BitConverter.GetBytes((int)Math.Round(lon * 1e7)).CopyTo(track, p + 8);
                BitConverter.GetBytes((ushort)(speedKmh * 10)).CopyTo(track, p + 12);
                BitConverter.GetBytes((ushort)course).CopyTo(track, p + 14);
            }
            return track;
        }
    }
}
