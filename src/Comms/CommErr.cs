/*
 * Keeps process-wide tallies of communication operations and their failures in static fields, plus
 * an ordered list of failure IDs. Callers raise the attempt counters through the property setters,
 * usually with ++. They report a failure by passing one of the numeric IDs to AddErr, which
 * records the ID and raises both its per-kind error count and the read or write error total.
 * LastErr reads back the newest ID, and InitCommErr zeroes every counter and empties the list to
 * start a fresh tally. VCP, for instance, raises TotalWriteCount and TotalWriteWordCount after
 * each WriteWord and calls AddErr(WRITEWORD) when the status byte is 0.
 */
using System.Collections.Generic;

namespace Comms
{
    public static class CommErr
    {
        /// <summary>
        /// Operation IDs for AddErr run from 1 to 14. Each odd ID is a write-direction kind and
        /// each even ID a read-direction kind, and that decides which total AddErr raises. No ID is
        /// 0, so LastErr can return 0 for an empty list.
        /// </summary>
        public const int SENDBYTE = 1;
        public const int RECEIVEBYTE = 2;
        public const int WRITEBYTE = 3;
        public const int READBYTE = 4;
        public const int WRITEWORD = 5;
        public const int READWORD = 6;
        public const int WRITEBYTETO2BYTEADDRESS = 7;
        public const int READBYTEFROM2BYTEADDRESS = 8;
        public const int WRITEWORDTO2BYTEADDRESS = 9;
        public const int READWORDFROM2BYTEADDRESS = 10;
        public const int WRITEDOUBLEWORD = 11;
        public const int READDOUBLEWORD = 12;
        public const int WRITEDOUBLEWORDTO2BYTEADDRESS = 13;
        public const int READDOUBLEWORDFROM2BYTEADDRESS = 14;
        /// <summary>
        /// Attempt totals for each direction. Nothing in this class raises them; they change only
        /// through their setters and InitCommErr.
        /// </summary>
        private static long myTotalReadCount;
        private static long myTotalWriteCount;
        /// <summary>
        /// Error totals per direction. AddErr raises one of them for every known ID, so unless
        /// something assigns them directly, each equals the sum of the seven per-kind error counts
        /// of its direction.
        /// </summary>
        private static long myTotalReadErrCount;
        private static long myTotalWriteErrCount;
        /// <summary>
        /// Per-kind attempt counts, which are also changed only through setters and InitCommErr.
        /// </summary>
        private static long myTotalSendByteCount;
        private static long myTotalReceiveByteCount;
        private static long myTotalWriteByteCount;
        private static long myTotalReadByteCount;
        private static long myTotalWriteWordCount;
        private static long myTotalReadWordCount;
        private static long myTotalWriteByteTo2ByteAddressCount;
        private static long myTotalReadByteFrom2ByteAddressCount;
        private static long myTotalWriteWordTo2ByteAddressCount;
        private static long myTotalReadWordFrom2ByteAddressCount;
        private static long myTotalWriteDoubleWordCount;
        private static long myTotalReadDoubleWordCount;
        private static long myTotalWriteDoubleWordTo2ByteAddressCount;
        private static long myTotalReadDoubleWordFrom2ByteAddressCount;
        /// <summary>
        /// Per-kind error counts. Only AddErr and InitCommErr write them, since their properties
        /// have no setter.
        /// </summary>
        private static long myTotalSendByteErrCount;
        private static long myTotalReceiveByteErrCount;
        private static long myTotalWriteByteErrCount;
        private static long myTotalReadByteErrCount;
        private static long myTotalWriteWordErrCount;
        private static long myTotalReadWordErrCount;
        private static long myTotalWriteByteTo2ByteAddressErrCount;
        private static long myTotalReadByteFrom2ByteAddressErrCount;
        private static long myTotalWriteWordTo2ByteAddressErrCount;
        private static long myTotalReadWordFrom2ByteAddressErrCount;
        private static long myTotalWriteDoubleWordErrCount;
        private static long myTotalReadDoubleWordErrCount;
        private static long myTotalWriteDoubleWordTo2ByteAddressErrCount;
        private static long myTotalReadDoubleWordFrom2ByteAddressErrCount;
        /// <summary>
        /// Holds every ID passed to AddErr, in call order. It is created here, so AddErr and
        /// LastErr work before InitCommErr is ever called. It grows by one per AddErr until
        /// InitCommErr clears it.
        /// </summary>
        private static List<int> myErrList = new List<int>();

        /// <summary>
        /// Zeroes all 32 counters and empties the error list. Static fields already start at 0, so
        /// this is needed only to restart the tally, not before first use.
        /// </summary>
        public static void InitCommErr()
        {
            myTotalReadCount = 0;
            myTotalWriteCount = 0;
            myTotalReadErrCount = 0;
            myTotalWriteErrCount = 0;
            myTotalSendByteCount = 0;
            myTotalReceiveByteCount = 0;
            myTotalWriteByteCount = 0;
            myTotalReadByteCount = 0;
            myTotalWriteWordCount = 0;
            myTotalReadWordCount = 0;
            myTotalWriteByteTo2ByteAddressCount = 0;
            myTotalReadByteFrom2ByteAddressCount = 0;
            myTotalWriteWordTo2ByteAddressCount = 0;
            myTotalReadWordFrom2ByteAddressCount = 0;
            myTotalWriteDoubleWordCount = 0;
            myTotalReadDoubleWordCount = 0;
            myTotalWriteDoubleWordTo2ByteAddressCount = 0;
            myTotalReadDoubleWordFrom2ByteAddressCount = 0;
            myTotalSendByteErrCount = 0;
            myTotalReceiveByteErrCount = 0;
            myTotalWriteByteErrCount = 0;
            myTotalReadByteErrCount = 0;
            myTotalWriteWordErrCount = 0;
            myTotalReadWordErrCount = 0;
            myTotalWriteByteTo2ByteAddressErrCount = 0;
            myTotalReadByteFrom2ByteAddressErrCount = 0;
            myTotalWriteWordTo2ByteAddressErrCount = 0;
            myTotalReadWordFrom2ByteAddressErrCount = 0;
            myTotalWriteDoubleWordErrCount = 0;
            myTotalReadDoubleWordErrCount = 0;
            myTotalWriteDoubleWordTo2ByteAddressErrCount = 0;
            myTotalReadDoubleWordFrom2ByteAddressErrCount = 0;
            myErrList.Clear();
        }

        /// <summary>
        /// Example: on a fresh tally, AddErr(WRITEWORD) appends 5 to the list and takes both
        /// TotalWriteWordErrCount and TotalWriteErrCount from 0 to 1, after which LastErr returns
        /// 5. No attempt counter is touched.
        /// </summary>
        public static void AddErr(int ErrID)
        {
            // The ID is appended before the switch, so an ID outside 1 to 14 is still recorded and
            // returned by LastErr even though no counter moves.
            myErrList.Add(ErrID);

            // There is no default case, so an unknown ID leaves both totals as they were.
            switch (ErrID)
            {
                // SENDBYTE counts toward the write total and RECEIVEBYTE toward the read total, in
                // line with the other odd and even IDs.
                case SENDBYTE:
                    myTotalSendByteErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case RECEIVEBYTE:
                    myTotalReceiveByteErrCount++;
                    myTotalReadErrCount++;
                    break;
                case WRITEBYTE:
                    myTotalWriteByteErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case READBYTE:
                    myTotalReadByteErrCount++;
                    myTotalReadErrCount++;
                    break;
                case WRITEWORD:
                    myTotalWriteWordErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case READWORD:
                    myTotalReadWordErrCount++;
                    myTotalReadErrCount++;
                    break;
                case WRITEBYTETO2BYTEADDRESS:
                    myTotalWriteByteTo2ByteAddressErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case READBYTEFROM2BYTEADDRESS:
                    myTotalReadByteFrom2ByteAddressErrCount++;
                    myTotalReadErrCount++;
                    break;
                case WRITEWORDTO2BYTEADDRESS:
                    myTotalWriteWordTo2ByteAddressErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case READWORDFROM2BYTEADDRESS:
                    myTotalReadWordFrom2ByteAddressErrCount++;
                    myTotalReadErrCount++;
                    break;
                case WRITEDOUBLEWORD:
                    myTotalWriteDoubleWordErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case READDOUBLEWORD:
                    myTotalReadDoubleWordErrCount++;
                    myTotalReadErrCount++;
                    break;
                case WRITEDOUBLEWORDTO2BYTEADDRESS:
                    myTotalWriteDoubleWordTo2ByteAddressErrCount++;
                    myTotalWriteErrCount++;
                    break;
                case READDOUBLEWORDFROM2BYTEADDRESS:
                    myTotalReadDoubleWordFrom2ByteAddressErrCount++;
                    myTotalReadErrCount++;
                    break;
            }
        }

        /// <summary>
        /// Returns the newest ID without removing it, so repeated calls give the same value until
        /// the next AddErr or InitCommErr. An empty list gives 0.
        /// </summary>
        public static int LastErr()
        {
            if (myErrList.Count > 0)
            {
                return (myErrList[myErrList.Count - 1]);
            }

            return 0;
        }

        /// <summary>
        /// Callers raise this with TotalReadCount++, which is a get followed by a set. A failure
        /// ratio is TotalReadErrCount divided by this value, which is 0 after InitCommErr, so the
        /// division needs a zero check.
        /// </summary>
        public static long TotalReadCount
        {
            get
            {
                return (myTotalReadCount);
            }
            set
            {
                myTotalReadCount = value;
            }
        }

        /// <summary>
        /// Assigning here breaks the match with the per-kind read error counts, which cannot be
        /// assigned and keep their values.
        /// </summary>
        public static long TotalReadErrCount
        {
            get
            {
                return (myTotalReadErrCount);
            }
            set
            {
                myTotalReadErrCount = value;
            }
        }

        /// <summary>
        /// Works like TotalReadCount: callers raise it through ++, and AddErr never does.
        /// </summary>
        public static long TotalWriteCount
        {
            get
            {
                return (myTotalWriteCount);
            }
            set
            {
                myTotalWriteCount = value;
            }
        }

        /// <summary>
        /// AddErr raises this for IDs 1, 3, 5, 7, 9, 11 and 13. Assigning it directly leaves the
        /// per-kind write error counts unchanged.
        /// </summary>
        public static long TotalWriteErrCount
        {
            get
            {
                return (myTotalWriteErrCount);
            }
            set
            {
                myTotalWriteErrCount = value;
            }
        }

        /// <summary>
        /// The per-kind attempt counts from here on are plain get/set wrappers. Each pairs with a
        /// same-named ErrCount property below that holds the failure count for that kind.
        /// </summary>
        public static long TotalSendByteCount
        {
            get
            {
                return (myTotalSendByteCount);
            }
            set
            {
                myTotalSendByteCount = value;
            }
        }

        public static long TotalReceiveByteCount
        {
            get
            {
                return (myTotalReceiveByteCount);
            }
            set
            {
                myTotalReceiveByteCount = value;
            }
        }

        public static long TotalWriteByteCount
        {
            get
            {
                return (myTotalWriteByteCount);
            }
            set
            {
                myTotalWriteByteCount = value;
            }
        }

        public static long TotalReadByteCount
        {
            get
            {
                return (myTotalReadByteCount);
            }
            set
            {
                myTotalReadByteCount = value;
            }
        }

        public static long TotalWriteWordCount
        {
            get
            {
                return (myTotalWriteWordCount);
            }
            set
            {
                myTotalWriteWordCount = value;
            }
        }

        public static long TotalReadWordCount
        {
            get
            {
                return (myTotalReadWordCount);
            }
            set
            {
                myTotalReadWordCount = value;
            }
        }

        public static long TotalWriteByteTo2ByteAddressCount
        {
            get
            {
                return (myTotalWriteByteTo2ByteAddressCount);
            }
            set
            {
                myTotalWriteByteTo2ByteAddressCount = value;
            }
        }

        public static long TotalReadByteFrom2ByteAddressCount
        {
            get
            {
                return (myTotalReadByteFrom2ByteAddressCount);
            }
            set
            {
                myTotalReadByteFrom2ByteAddressCount = value;
            }
        }

        public static long TotalWriteWordTo2ByteAddressCount
        {
            get
            {
                return (myTotalWriteWordTo2ByteAddressCount);
            }
            set
            {
                myTotalWriteWordTo2ByteAddressCount = value;
            }
        }

        public static long TotalReadWordFrom2ByteAddressCount
        {
            get
            {
                return (myTotalReadWordFrom2ByteAddressCount);
            }
            set
            {
                myTotalReadWordFrom2ByteAddressCount = value;
            }
        }

        public static long TotalWriteDoubleWordCount
        {
            get
            {
                return (myTotalWriteDoubleWordCount);
            }
            set
            {
                myTotalWriteDoubleWordCount = value;
            }
        }

        public static long TotalReadDoubleWordCount
        {
            get
            {
                return (myTotalReadDoubleWordCount);
            }
            set
            {
                myTotalReadDoubleWordCount = value;
            }
        }

        public static long TotalWriteDoubleWordTo2ByteAddressCount
        {
            get
            {
                return (myTotalWriteDoubleWordTo2ByteAddressCount);
            }
            set
            {
                myTotalWriteDoubleWordTo2ByteAddressCount = value;
            }
        }

        public static long TotalReadDoubleWordFrom2ByteAddressCount
        {
            get
            {
                return (myTotalReadDoubleWordFrom2ByteAddressCount);
            }
            set
            {
                myTotalReadDoubleWordFrom2ByteAddressCount = value;
            }
        }

        /// <summary>
        /// The error-count properties from here on have only a getter. Callers can raise them only
        /// through AddErr with the matching ID and clear them only with InitCommErr.
        /// </summary>
        public static long TotalSendByteErrCount
        {
            get
            {
                return (myTotalSendByteErrCount);
            }
        }

        public static long TotalReceiveByteErrCount
        {
            get
            {
                return (myTotalReceiveByteErrCount);
            }
        }

        public static long TotalWriteByteErrCount
        {
            get
            {
                return (myTotalWriteByteErrCount);
            }
        }

        public static long TotalReadByteErrCount
        {
            get
            {
                return (myTotalReadByteErrCount);
            }
        }

        public static long TotalWriteWordErrCount
        {
            get
            {
                return (myTotalWriteWordErrCount);
            }
        }

        public static long TotalReadWordErrCount
        {
            get
            {
                return (myTotalReadWordErrCount);
            }
        }

        public static long TotalWriteByteTo2ByteAddressErrCount
        {
            get
            {
                return (myTotalWriteByteTo2ByteAddressErrCount);
            }
        }

        public static long TotalReadByteFrom2ByteAddressErrCount
        {
            get
            {
                return (myTotalReadByteFrom2ByteAddressErrCount);
            }
        }

        public static long TotalWriteWordTo2ByteAddressErrCount
        {
            get
            {
                return (myTotalWriteWordTo2ByteAddressErrCount);
            }
        }

        public static long TotalReadWordFrom2ByteAddressErrCount
        {
            get
            {
                return (myTotalReadWordFrom2ByteAddressErrCount);
            }
        }

        public static long TotalWriteDoubleWordErrCount
        {
            get
            {
                return (myTotalWriteDoubleWordErrCount);
            }
        }

        public static long TotalReadDoubleWordErrCount
        {
            get
            {
                return (myTotalReadDoubleWordErrCount);
            }
        }

        /// <summary>
        /// AddErr(WRITEDOUBLEWORDTO2BYTEADDRESS), ID 13, raises this together with
        /// TotalWriteErrCount.
        /// </summary>
        public static long TotalWriteDoubleWordTo2ByteAddressErrCount
        {
            get
            {
                return (myTotalWriteDoubleWordTo2ByteAddressErrCount);
            }
        }

        /// <summary>
        /// AddErr(READDOUBLEWORDFROM2BYTEADDRESS), ID 14, raises this together with
        /// TotalReadErrCount.
        /// </summary>
        public static long TotalReadDoubleWordFrom2ByteAddressErrCount
        {
            get
            {
                return (myTotalReadDoubleWordFrom2ByteAddressErrCount);
            }
        }
    }
}
