/*
 * Builds binary receiver data files in temporary files for the GNSS tests. Write lays out epochs,
 * satellites and signals at fixed offsets in the machine's byte order. Epoch makes the signal-free
 * epochs most tests need.
 */
using System;
using System.IO;
using System.Linq;

namespace Tests
{
    /// <summary>
    /// Writes receiver data files as the native processor reads them: each epoch a 24-byte header,
    /// then its 176-byte satellite records, each holding up to four 40-byte signal records.
    /// </summary>
    internal static class EpochFile
    {
        /// <summary>
        /// Epoch header: week as Int32 at 0, time of week as double at 8, satellite count as one
        /// byte at 16. Satellite record: id at 0, system as Int32 at 4, signal count at 8, signals
        /// from 16. Signal i starts at 16 + 40·i, with type as Int32, flags at +4 and up to four
        /// doubles from +8; the fourth signal ends at byte 176. The file stays on disk for the
        /// caller.
        /// </summary>
        public static string Write(params (int week, double timeOfWeek, (byte id, int system, (int type, byte flags, double[] values)[] signals)[] satellites)[] epochs)
        {
            var path = Path.GetTempFileName();
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                foreach (var epoch in epochs)
                {
                    var header = new byte[24];
                    BitConverter.GetBytes(epoch.week).CopyTo(header, 0);
                    BitConverter.GetBytes(epoch.timeOfWeek).CopyTo(header, 8);
                    // The count is a single byte, so it holds at most 255.
                    header[16] = (byte)epoch.satellites.Length;
                    writer.Write(header);
                    foreach (var satellite in epoch.satellites)
                    {
                        var record = new byte[176];
                        record[0] = satellite.id;
                        BitConverter.GetBytes(satellite.system).CopyTo(record, 4);
                        record[8] = (byte)satellite.signals.Length;
                        for (int i = 0; i < satellite.signals.Length; i++)
                        {
                            var signal = satellite.signals[i];
                            BitConverter.GetBytes(signal.type).CopyTo(record, 16 + 40 * i);
                            record[20 + 40 * i] = signal.flags;
                            // Values fill the slots in order; a signal with fewer than four values
                            // leaves the remaining slots zero.
                            for (int j = 0; j < signal.values.Length; j++)
                                BitConverter.GetBytes(signal.values[j]).CopyTo(record, 24 + 40 * i + 8 * j);
                        }
                        writer.Write(record);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// An epoch of satellites without signals.
        /// </summary>
        public static (int, double, (byte, int, (int, byte, double[])[])[]) Epoch(int week, double timeOfWeek, int satellites)
        {
            // Satellite ids run from 1 to the count, all with system code 0. For example,
            // Epoch(2100, 100, 3) gives satellites 1, 2 and 3.
            return (week, timeOfWeek, Enumerable.Range(1, satellites).Select(id => ((byte)id, 0, new (int, byte, double[])[0])).ToArray());
        }
    }
}
