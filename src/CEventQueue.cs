/*
 * Buffers integer events in a fixed ring whose slot count is rounded up to a power of two (255
 * becomes 256, msk 255). The write counter requ and read counter resp only grow and are masked
 * into indices; reset empties the ring by zeroing both.
 */
namespace gui
{
    using System;

    internal class CEventQueue
    {
        #region member variables

        private int[] buf;
        private int size;
        private int msk;

        private volatile int requ;
        private volatile int resp;

        #endregion member variables

        #region methods (public)

        public CEventQueue(int elements)
        {
            size = 1;
            while (size < elements) { size <<= 1; } // size must be one exponential of 2, because otherwise 'msk' doesn't work correct
            msk = size - 1;

            buf = new int[size];
            reset();
        }

        ~CEventQueue()
        {
            buf = null;
            GC.Collect();
        }

        public void reset()
        {
            requ = 0;
            resp = 0;
        }
        /// <summary>
        /// Zero is dropped because evtGet returns 0 to mean empty. Fullness is not checked, so
        /// writing more than size entries ahead of the reader overwrites unread slots.
        /// </summary>
        public void evtAdd(int evt)
        {
            if (evt != 0)
            {
                buf[requ & msk] = evt;
                requ++;
            }
        }

        public int evtGet()
        {
            int retVal=0;

            if (resp != requ)
            {
                retVal = buf[resp & msk];
                resp++;
            }

            return retVal;
        }
        #endregion methods (public)
    }
}
