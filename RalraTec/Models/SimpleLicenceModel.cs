using System.Collections.Generic;

namespace RalraTec.Models
{
    /// <summary>
    /// The licence as the token carries it (claim "lisans"): customer count and the device's DB connections.
    /// </summary>
    public class SimpleLicenceModel
    {
        public int MusteriAdet { get; set; }
        public List<Connection> Connections { get; set; } = new List<Connection>();
    }

    public class Connection
    {
        public long id { get; set; }
        public string conn_name { get; set; }
        public string conn_info { get; set; }
    }
}
