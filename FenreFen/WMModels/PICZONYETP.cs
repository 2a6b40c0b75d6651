/*
 * Maps a row of the PICZONYETP table. It has no key property, so Dapper.Contrib can insert it but
 * cannot Get, Update or Delete it.
 */
using FenreFen.Interfaces;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("PICZONYETP")]
    [DataContract(Namespace = "")]
    public class PICZONYETP : IModelBase
    {
        public string PYSKOD { get; set; }

        public string PYAKOD { get; set; }

        public int PYZKOD { get; set; }

        public decimal PYPERS { get; set; }

        public decimal? PYCDAT { get; set; }

        public string PYCUSR { get; set; }
    }
}
