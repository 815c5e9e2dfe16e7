/*
 * Event data for choosing a vehicle: the selected view_vehicles row plus a success flag.
 */
using System;
using Transport_System.Data;

namespace Transport_System.Tools
{
    public class MyEvents
    {
        public class ChooseVehichleEventArgs : EventArgs
        {
            public view_vehicles ViewVehicles { get; set; }
            public bool Success { get; set; }
        }
    }
}
