using System;

namespace PublicValues
{
    /// <summary>
    /// 公用函数类
    /// </summary>
    public class FunctionClass
    {
        private static long lastTicks;

        /// <summary>
        /// An id made from the current time, down to the tick; a later call always gets a later
        /// time, so no two calls in this process share an id.
        /// </summary>
        public string GetId()
        {
            lock (typeof(FunctionClass))
            {
                lastTicks = Math.Max(DateTime.Now.Ticks, lastTicks + 1);
                return new DateTime(lastTicks).ToString("yyyyMMddHHmmssfffffff");
            }
        }
    }
}
