using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace SelraLor
{
  internal class Configuration
  {
    public int PortNumber { get; }

    public IList<string> MacAddresses { get; }

    public Configuration(NameValueCollection settings)
    {
      PortNumber = int.Parse(settings["PortNumber"]);
      // The administrator's "MAC Address Used" list, parted by commas or spaces; an empty list is allowed.
      MacAddresses = (settings["MacAddressUsed"] ?? string.Empty).Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
    }
  }
}
