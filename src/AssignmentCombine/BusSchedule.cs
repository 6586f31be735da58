/*
 * Holds one bus schedule record as a plain value type with no behaviour. It stores departure and
 * arrival date and time, route, price, distance, availability with a reason, and a staff ID.
 */
using System;
using Microsoft.VisualBasic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.Web;
using System.Data.SqlClient;

namespace AssignmentCombine
{
    internal static class BusSchedule
    {
        /// <summary>
        /// Assigning a Schedule copies every field, so changing a copy leaves the original
        /// unchanged.
        /// </summary>
        internal struct Schedule
        {
            public string scheduleID;
            public DateTime departureDate;
            public TimeSpan departureTime;
            public string origin;
            public string destination;
            public DateTime arrivingDate;
            public TimeSpan arrivingTime;
            public decimal price;
            public decimal distance;
            public string availability;
            public string reason;
            public string staffID;
        }
    }
}
