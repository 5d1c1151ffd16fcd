/*
 * Uses a file in place of the card reader. The constructor points POSV_CARD_READER at a fresh temp
 * path, a test writes a card number into that file, and CardOperateUtils reads it. Dispose clears
 * the variable and deletes the file.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using POSV.Utils;
using Xunit;

namespace POSV.Tests
{
    // The card reader of the member forms: with no reader driver, the file POSV_CARD_READER names holds the card put on it.
    public class MemberTests : IDisposable
    {
        private readonly string _reader = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));

        public MemberTests()
        {
            Environment.SetEnvironmentVariable("POSV_CARD_READER", _reader);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("POSV_CARD_READER", null);
            File.Delete(_reader);
        }

        [Fact]
        public void ReadingTakesTheCardOffTheReader()
        {
            // The trailing newline is not part of the card number read. The second read fails
            // because the first one took the card off.
            File.WriteAllText(_reader, "8800010000000001\n");
            Assert.Equal(Tuple.Create(true, "8800010000000001"), CardOperateUtils.Instance.ReadCardNo());
            Assert.False(CardOperateUtils.Instance.ReadCardNo().Item1);
        }

        [Fact]
        public void NoReaderIsReportedNotWaitedFor()
        {
            // With the variable unset, the continuous read returns at once with the no-reader
            // message instead of blocking.
            Environment.SetEnvironmentVariable("POSV_CARD_READER", null);
            var result = CardOperateUtils.Instance.ReadCardNoContinue();
            Assert.False(result.Item1);
            Assert.Equal("未检测到读卡器", result.Item2);
        }

        [Fact]
        public void ContinuousReadWaitsForACardAndStopsWhenTerminated()
        {
            // With no file, the read is still pending after 500 ms and finishes within 3 s once
            // the card is written. A second pending read ends without success after
            // TerminationCardRead.
            var read = Task.Run(() => CardOperateUtils.Instance.ReadCardNoContinue());
            Thread.Sleep(500);
            Assert.False(read.IsCompleted);
            File.WriteAllText(_reader, "8800010000000002");
            Assert.True(read.Wait(3000));
            Assert.Equal("8800010000000002", read.Result.Item2);

            read = Task.Run(() => CardOperateUtils.Instance.ReadCardNoContinue());
            Thread.Sleep(500);
            CardOperateUtils.Instance.TerminationCardRead();
            Assert.True(read.Wait(3000));
            Assert.False(read.Result.Item1);
        }
    }
}
