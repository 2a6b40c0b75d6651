/*
 * Maps a row of tbl_Lot_Convert_Reasons for Dapper.Contrib, which finds no key or Id property
 * here, so it can Insert rows but Get, Update and Delete throw. With no [DataMember],
 * DataContractSerializer writes none of the properties.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System;

namespace FenreFen.WMModels
{
    [Table("tbl_Lot_Convert_Reasons")]
    [DataContract(Namespace = "")]
    public class tbl_Lot_Convert_Reasons : IModelBase
    {
        public string company { get; set; }
        public string reason_code { get; set; }
        public string reason_desc { get; set; }
        public Decimal? cr_date { get; set; }
        public Decimal? upd_date { get; set; }
        public string userid { get; set; }
    }
}
