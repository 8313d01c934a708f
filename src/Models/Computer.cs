/*
 * Holds a machine's name and the address strings that WakeUp parses.
 */
namespace WakeOnLan.Models
{
    public class Computer
    {
        public string Name { get; set; }
        public string MAC { get; set; }
        public string IPAddress { get; set; }
        public string Subnet { get; set; }
    }
}
