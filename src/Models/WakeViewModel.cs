/*
 * Carries the registered machines, the machine to wake, and a success flag.
 */
using System.Collections.Generic;

namespace WakeOnLan.Models
{
    public class WakeViewModel
    {
        public List<Computer> RegisteredMachines { get; set; }
        public Computer WakeMachine { get; set; }
        public bool Success { get; set; }
    }
}
