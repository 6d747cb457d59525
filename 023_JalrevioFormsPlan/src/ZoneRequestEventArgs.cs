/*
 * Event data that carries one drawing item, giving handlers both the item and its zone number.
 */
using System;

namespace Jalrevio.Forms.Plan
{
    public sealed class ZoneRequestEventArgs : EventArgs
    {
        private readonly DrawingItemBase _item;
        public ZoneRequestEventArgs(DrawingItemBase item)
        {
            _item = item;
        }

        public DrawingItemBase Item
        {
            get { return _item; }
        }

        /// <summary>
        /// Read from the item on each access, so it gives the item's current zone, not the zone at
        /// construction.
        /// </summary>
        public int ZoneId
        {
            get { return _item.ZoneId; }
        }
    }
}
