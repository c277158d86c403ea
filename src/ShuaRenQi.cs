/*
 * Reads and writes per-card records by joining fixed text pieces from StringResources with caller
 * values into SQL run through DBHelper. Each Select method returns the first cell of the first
 * result row as an int, or -1 when anything throws. AddNewRecord runs UpdateCard before its own
 * command.
 */
using System;

namespace RRSecretary.Tools
{
    public static class ShuaRenQi
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int SelectVIPHave(string card, string type)
        {
            try
            {
                string sql = StringResources.WHFCqNrnw2YEqlVSJq.n(0) + card + StringResources.WHFCqNrnw2YEqlVSJq.n(108) + type;
                return Convert.ToInt32(DBHelper.GetDataTable(sql).Rows[0][0]);
            }
            catch (Exception)
            {
                // This also covers an empty result, because Rows[0] then throws.
                return -1;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int SelectVIPUse(string card)
        {
            try
            {
                string sql = StringResources.WHFCqNrnw2YEqlVSJq.n(134) + card + StringResources.WHFCqNrnw2YEqlVSJq.n(238);
                return Convert.ToInt32(DBHelper.GetDataTable(sql).Rows[0][0]);
            }
            catch (Exception)
            {
                // As with SelectVIPHave, -1 also covers an empty result.
                return -1;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddNewRecord(string card, string rrid, string type)
        {
            // The text is built outside the try, so an exception from StringResources here
            // propagates instead of becoming -1.
            string sql = StringResources.WHFCqNrnw2YEqlVSJq.n(244)
                         + card + StringResources.WHFCqNrnw2YEqlVSJq.n(502) + rrid + StringResources.WHFCqNrnw2YEqlVSJq.n(512) + type + StringResources.WHFCqNrnw2YEqlVSJq.n(606);
            try
            {
                // UpdateCard swallows its own exceptions, so its failure never stops the next
                // command from running.
                UpdateCard(card);
                return DBHelper.ExecuteCommand(sql);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateCard(string card)
        {
            try
            {
                string sql = StringResources.WHFCqNrnw2YEqlVSJq.n(614) + card + StringResources.WHFCqNrnw2YEqlVSJq.n(720);
                DBHelper.ExecuteCommand(sql);
            }
            catch (Exception)
            {
            }
        }
    }
}
