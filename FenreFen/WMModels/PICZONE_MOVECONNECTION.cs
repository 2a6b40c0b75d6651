/*
 * Maps a row of the PICZONE_MOVECONNECTION table. No property has Key or ExplicitKey or is named
 * Id, so Dapper.Contrib can insert instances, but its Get, Update and Delete have no key to match
 * a row on.
 */
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PICZONE_MOVECONNECTION")]
    [DataContract(Namespace = "")]
    public class PICZONE_MOVECONNECTION : IModelBase
    {
        public string PZHSKOD { get; set; }
        public string PZHDEPO { get; set; }
        public int PZHZKOD { get; set; }
        public string PZHHKOD { get; set; }
        public byte? PZHSTAT { get; set; }
        public int? PZHSEQ { get; set; }
        public DateTime? PZHCDAT { get; set; }
        public DateTime? PZHUDAT { get; set; }
        public string PZHUSER { get; set; }
    }
}
