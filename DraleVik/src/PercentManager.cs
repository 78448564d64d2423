/*
 * Keeps up to four DoubleTrack controls summing to 100. When the user moves a track, valueChanged
 * shifts it to slot 0, the most recently moved slot, and changePercent then spreads the surplus or
 * shortfall from the last slot back toward slot 0. Each track's Tag holds its slot index, and the
 * value 100 marks adjustments the manager makes itself.
 */
using System;
using System.Windows.Forms;
using DraleVik;

namespace DraleVik
{
	public class PercentManager
	{
        /// <summary>
        /// Number of registered tracks, which is also the next free slot.
        /// </summary>
        private int              counter;
        /// <summary>
        /// Last known value per slot, kept in the same order as trackBarVector.
        /// </summary>
        private int[]            trackStates        = new int[4];
        private DoubleTrack[] trackBarVector  = new DoubleTrack[4];

		public PercentManager()
		{
		}

        public void Add(DoubleTrack tb)
        {
            // A fifth or later track is ignored and never hooked up.
            if (counter >= 4)
            {
                return;
            }
            this.trackBarVector[counter] = tb;
            tb.Tag = counter;
            trackStates[counter] = tb.Value;
            counter++;
            tb.ValueChanged += new EventHandler( this.valueChanged );
        }
        /// <summary>
        /// Resyncs trackStates when track values were set while their Tag was 100.
        /// </summary>
        public void UpdateValues()
        {
            for (int i = 0; i < counter; i++)
            {
                trackStates[i] = trackBarVector[i].Value;
            }
        }
        private void changePercent()
        {
            int            stateTotal;
            int            diff;
            int            i;
            DoubleTrack tb;

            stateTotal = 0;
            tb = this.trackBarVector[0];
            this.trackStates[0] = tb.Value;
            for (i = 0; i < counter; i++)
            {
                stateTotal += trackStates[i];
            }
            // Difference from 100 that the slots must absorb, e.g. -20 when the values total 120.
            diff = 100 - stateTotal;
            // Example: slots 40, 50, 30 give diff -20, and the last slot becomes 10. A track
            // clamped at 0 or 100 passes the rest of diff to earlier slots.
            for (i = counter - 1; i >= 0; i--)
            {
                tb = this.trackBarVector[i];
                stateTotal = trackStates[i];
                stateTotal += diff;
                if (stateTotal <= 0)
                {
                    diff = stateTotal;
                    int num = (int)tb.Tag;
                    // Tag 100 makes valueChanged return at once, so this programmatic change does
                    // not reorder the slots again.
                    tb.Tag = 100;
                    tb.Value = 0;
                    tb.Tag = num;
                }
                else if (stateTotal >= 100)
                {
                    diff = stateTotal - 100;
                    int num = (int)tb.Tag;
                    tb.Tag = 100;
                    tb.Value = 100;
                    tb.Tag = num;
                }
                else
                {
                    int num = (int)tb.Tag;
                    tb.Tag = 100;
                    tb.Value = stateTotal;
                    tb.Tag = num;
                    diff = 0;
                }
            }
        }
        private void valueChanged(object sender, EventArgs e)
        {
            DoubleTrack tb;

            tb = (DoubleTrack)sender;
            int loc = (int)tb.Tag;
            if (loc == 100)
            {
                return;
            }
            if (loc > 0)
            {
                // Shifts earlier slots back by one and renumbers their Tags to make room at slot
                // 0.
                for (int i = 0; i<loc; i++)
                {
                    tb = this.trackBarVector[loc-i-1];
                    tb.Tag = loc-i;
                    this.trackBarVector[loc-i] = tb;
                }
                tb = (DoubleTrack)sender;
                tb.Tag = 0;
                this.trackBarVector[0] = tb;
                // Slots were reordered, so all stored states are reread in the new order.
                for (int i = 0; i<counter; i++)
                {
                    tb = this.trackBarVector[i];
                    trackStates[i]= tb.Value;
                }
            }
            this.changePercent();
        }
	}
}
