/*
 * Maps rows of the BOLGEMASTER table for Dapper.Contrib. It is keyed by three caller-supplied
 * strings together. DataContract gives it an empty XML namespace, but no property has DataMember,
 * so DataContractSerializer writes none of them.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("BOLGEMASTER")]
    [DataContract(Namespace = "")]
    public class BOLGEMASTER : IModelBase
    {
        /// <summary>
        /// BLSKOD, BLAKOD and BLBKOD together form the key. Insert writes them as given, and Update
        /// and Delete match on all three, so each must be set.
        /// </summary>
        [ExplicitKey]
        public string BLSKOD { get; set; }
        [ExplicitKey]
        public string BLAKOD { get; set; }
        [ExplicitKey]
        public string BLBKOD { get; set; }
        public string BLGTAN { get; set; }
        public byte? BLDTIP { get; set; }
        public decimal? BLCDAT { get; set; }
        public decimal? BLLUPD { get; set; }
        public string BLLUPU { get; set; }
        public string BLYED1 { get; set; }

        public decimal? BLYED2 { get; set; }

        public string BLYED3 { get; set; }
    }
}
