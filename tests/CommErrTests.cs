/*
 * Checks CommErr's error list and counters. AddErr makes each ID the last error and counts it
 * under its own operation and under the read or write total, and InitCommErr zeroes all of it.
 */
using Comms;
using Xunit;

namespace NCP81111.Tests
{
    public class CommErrTests
    {
        [Fact]
        public void AddErrCountsPerOperationAndByDirection()
        {
            CommErr.InitCommErr();
            Assert.Equal(0, CommErr.LastErr());

            // WRITEWORD and SENDBYTE both count as writes and the double-word read as a read,
            // giving totals of 2 and 1.
            CommErr.AddErr(CommErr.WRITEWORD);
            CommErr.AddErr(CommErr.SENDBYTE);
            CommErr.AddErr(CommErr.READDOUBLEWORDFROM2BYTEADDRESS);
            Assert.Equal(CommErr.READDOUBLEWORDFROM2BYTEADDRESS, CommErr.LastErr());
            Assert.Equal(1, CommErr.TotalWriteWordErrCount);
            Assert.Equal(1, CommErr.TotalSendByteErrCount);
            Assert.Equal(1, CommErr.TotalReadDoubleWordFrom2ByteAddressErrCount);
            Assert.Equal(2, CommErr.TotalWriteErrCount);
            Assert.Equal(1, CommErr.TotalReadErrCount);

            // An unknown ID is kept in the list but counted nowhere.
            CommErr.AddErr(99);
            Assert.Equal(99, CommErr.LastErr());
            Assert.Equal(2, CommErr.TotalWriteErrCount);
            Assert.Equal(1, CommErr.TotalReadErrCount);

            CommErr.InitCommErr();
            Assert.Equal(0, CommErr.LastErr());
            Assert.Equal(0, CommErr.TotalWriteErrCount);
            Assert.Equal(0, CommErr.TotalWriteWordErrCount);
        }
    }
}
