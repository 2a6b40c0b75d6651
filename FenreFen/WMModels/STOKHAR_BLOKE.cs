/*
 * Maps a row of STOKHAR_BLOKE for Dapper.Contrib, which finds no [Key], [ExplicitKey] or Id
 * property here, so only Insert works and Get, Update and Delete throw. No property has
 * [DataMember], so DataContractSerializer writes none of them.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("STOKHAR_BLOKE")]
    [DataContract(Namespace = "")]
    public class STOKHAR_BLOKE : IModelBase
    {
        public string SBSKOD { get; set; }
        public string SBAKOD { get; set; }
        public string SBHTIP { get; set; }
        public string SBBKOD { get; set; }
        public byte? SBSTAT { get; set; }

        public System.DateTime? SBCDAT { get; set; }

        public System.DateTime? SBLDAT { get; set; }
        public string SBUSER { get; set; }
    }
}
