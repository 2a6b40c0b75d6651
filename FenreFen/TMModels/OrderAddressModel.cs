/*
 * Holds one address row of tbl_ent_order_address for Dapper.Contrib and also serves as a
 * serialization shape. DataContractSerializer writes only the DataMember properties, in their
 * Order values from 2 to 21, while XmlSerializer writes every public property not marked
 * XmlIgnore.
 */
using Dapper.Contrib.Extensions;
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.TMModels
{
    [Table("tbl_ent_order_address")]
    [DataContract(Namespace = "")]
    public class OrderAddressModel
    {
        /// <summary>
        /// Database-generated key; it has XmlIgnore and no DataMember, so it appears in neither
        /// serialized form and exists only on the database side.
        /// </summary>
        [Key]
        [XmlIgnore]
        public long ID { get; set; }
        /// <summary>
        /// Order id column; as a non-nullable long it is 0 until set, and Dapper.Contrib would
        /// insert that 0 as is.
        /// </summary>
        [XmlIgnore]
        public long ORDER_ID { get; set; }
        [DataMember(Order = 2)]
        public string CompanyType { get; set; }
        [DataMember(Order = 3)]
        public string CompanyCode { get; set; }
        [DataMember(Order = 4)]
        public string CompanyName { get; set; }
        [DataMember(Order = 5)]
        public string TaxNo { get; set; }
        [DataMember(Order = 6)]
        public string TaxOffice { get; set; }
        [DataMember(Order = 7)]
        public string FormOfAddress { get; set; }
        [DataMember(Order = 8)]
        public string AddressLine1 { get; set; }
        [DataMember(Order = 9)]
        public string AddressLine2 { get; set; }
        [DataMember(Order = 10)]
        public string AddressLine3 { get; set; }
        [DataMember(Order = 11)]
        public string Street1 { get; set; }
        [DataMember(Order = 12)]
        public string Street2 { get; set; }
        [DataMember(Order = 13)]
        public string BuildingNo { get; set; }
        [DataMember(Order = 14)]
        public string PostalCode { get; set; }
        [DataMember(Order = 15)]
        public string County { get; set; }
        [DataMember(Order = 16)]
        public string TownVillage { get; set; }
        [DataMember(Order = 17)]
        public string CityName { get; set; }
        [DataMember(Order = 18)]
        public string CityCode { get; set; }
        [DataMember(Order = 19)]
        public string Region { get; set; }
        [DataMember(Order = 20)]
        public string Country { get; set; }
        [DataMember(Order = 21)]
        public string Location { get; set; } //enlem ve boylam
        [XmlIgnore]
        public byte? STATUS { get; set; }
        [XmlIgnore]
        public DateTime? CREDATE { get; set; }

        /// <summary>
        /// These defaults apply to objects made with new: STATUS 0 and CREDATE the local time of
        /// construction. Dapper replaces them with the column values when it reads a row.
        /// </summary>
        public OrderAddressModel()
        {
            STATUS = 0;
            CREDATE = DateTime.Now;
        }
    }
}
