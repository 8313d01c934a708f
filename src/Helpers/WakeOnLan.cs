/*
 * Builds a magic packet from a Computer's MAC and sends one UDP broadcast, with the address taken
 * from its IP and subnet mask.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using WakeOnLan.Models;

namespace WakeOnLan.Helpers
{
    public static class WakeOnLan
    {
        // Six 0xFF bytes, then the MAC 16 times, to UDP port 9 of the subnet's broadcast address.
        public static void WakeUp(Computer computer)
        {
            // The MAC must use colons between hex pairs, because other separators make
            // Convert.ToByte throw.
            var packet = ("FF:FF:FF:FF:FF:FF" + string.Concat(Enumerable.Repeat(":" + computer.MAC, 16)))
                .Split(':').Select(x => Convert.ToByte(x, 16)).ToArray();
            var mask = IPAddress.Parse(computer.Subnet).GetAddressBytes();
            var broadcast = IPAddress.Parse(computer.IPAddress).GetAddressBytes().Select((x, i) => (byte)(x | ~mask[i]));

            using (var client = new UdpClient { EnableBroadcast = true })
            {
                client.Send(packet, packet.Length, new IPEndPoint(new IPAddress(broadcast.ToArray()), 9));
            }
        }
    }
}
