/*
 * Converts dotted IPv4 strings to and from unsigned integers whose most significant byte is the
 * first octet, so addresses can be compared numerically and stepped forward.
 */
using System;
using System.Net;
using System.Linq;

namespace IPHelper
{
 public class Helper
 {
  public string GetNextIpAddress(string ipAddress, uint increment)
  {
   var ip = IPAddress.Parse(ipAddress).GetAddressBytes().Reverse().ToArray();
   var ipBytes = BitConverter.GetBytes(BitConverter.ToUInt32(ip, 0) + increment);
   return string.Join(".", ipBytes.Reverse());
  }

  public int Compare(string firstIp, string secondIp)
  {
   var first = IpToUint(firstIp);
   var second = IpToUint(secondIp);
   return first.CompareTo(second);
  }

  public uint IpToUint(string ipAddress)
  {
   // On a little-endian host, reversing the octets makes the first octet the most significant
   // byte.
   var ip = IPAddress.Parse(ipAddress).GetAddressBytes().Reverse().ToArray();
   return BitConverter.ToUInt32(ip, 0);
  }

  public string UintToIp(uint ipAsUint)
  {
   var bytes = BitConverter.GetBytes(ipAsUint).Reverse().ToArray();
   return new IPAddress(bytes).ToString();
  }
 }
}
