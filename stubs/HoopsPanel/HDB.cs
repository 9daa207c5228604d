// Stands in for the 3D graphics system's database object (HoopsNETWrapper.HDB): the one process-wide
// instance that owns the time manager (part 022's HTManager) driving animations.
using System;

namespace HoopsNETWrapper
{
    public class HDB : IDisposable
    {
        private static HDB current;
        private HTManager manager;

        /// <summary>The instance set up by Init, or null when there is none.</summary>
        public static HDB GetHDB() => current;

        public static HTManager GetHTManager() => current?.manager;

        public HDB()
        {
        }

        public void Init()
        {
            manager = new HTManager();
            current = this;
        }

        public void Dispose()
        {
            manager?.Dispose();
            manager = null;
            if (current == this)
                current = null;
        }
    }
}
