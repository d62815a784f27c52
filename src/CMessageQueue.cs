/*
 * Stores strings in a power-of-two ring with one write counter and two independent readers. msgGet
 * consumes with resp, while msgGetSpec walks with respSpec, which RespSpec can rewind to replay
 * every message since the last reset without disturbing resp.
 */
namespace gui
{
    using System;

    internal class CMessageQueue
    {
        #region member variables

        private String[] buf;
        private int size;
        private int msk;

        private volatile int requ;
        private volatile int resp;
        private volatile int respSpec;

        #endregion member variables

        #region methods (public)
        public int RespSpec
        {
            set { respSpec = value; }
        }

        public CMessageQueue(int elements)
        {
            size = 1;
            // 65535 requested slots round up to 65536, so msk is 65535 and requ & msk cycles
            // through every slot.
            while (size < elements) { size <<= 1; } // size must be one exponential of 2, because otherwise 'msk' doesn't work correct
            msk = size - 1;

            buf = new String[size];
            reset();
        }

        ~CMessageQueue()
        {
            buf = null;
            GC.Collect();
        }

        public void reset()
        {
            requ = 0;
            resp = 0;
            respSpec = 0;
        }
        public void msgAdd(String msg)
        {
            // Null is skipped because both readers return null to signal that no further message
            // is available.
            if (msg != null)
            {
                buf[requ & msk] = msg;
                requ++;
            }
        }

        public String msgGet()
        {
            String retVal = null;
            
            if (resp != requ)
            {
                retVal = buf[resp & msk];
                resp++;
            }

            return retVal;
        }

        public String msgGetSpec()
        {
            String retVal=null;

            if (respSpec != requ)
            {
                retVal = buf[respSpec & msk];
                respSpec++;
            }

            return retVal;

        }
        #endregion methods (public)
    }
}
