/*
 * Maps one ITS_ACTIVE table row to an object for Dapper.Contrib, which matches columns to
 * properties by name. The same object is serialized through DataContractSerializer, which writes
 * every DataMember in Order sequence and leaves out the key. The class sits in the global
 * namespace, outside FenreFen.Models.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// Dapper.Contrib takes the table name from this attribute instead of deriving one from the class
/// name. The empty contract namespace keeps the XML elements unqualified.
/// </summary>
[Table("ITS_ACTIVE")]
[DataContract(Namespace = "")]
public class ITS_ACTIVE : IModelBase
{
    /// <summary>
    /// Dapper.Contrib leaves the key out of the INSERT column list and uses it to address rows in
    /// Update, Delete and Get. Both serializers skip ITS_ID, so an object read from XML keeps 0
    /// here until the key is set.
    /// </summary>
    [Key][XmlIgnore][IgnoreDataMember]
    public Int64 ITS_ID { get; set; }
    [DataMember(Order = 1)]
    public string SIRKOD { get; set; }
    [DataMember(Order = 2)]
    public string DEPO { get; set; }
    [DataMember(Order = 3)]
    public string HARTIP { get; set; }
    [DataMember(Order = 4)]
    public string ORDERNO { get; set; }
    [DataMember(Order = 5)]
    public string FIRKOD { get; set; }
    [DataMember(Order = 6)]
    public string SKU { get; set; }
    [DataMember(Order = 7)]
    public string BARCODE { get; set; }
    [DataMember(Order = 8)]
    public string INBARCODE1 { get; set; }
    [DataMember(Order = 9)]
    public string INBARTYPE1 { get; set; }
    [DataMember(Order = 10)]
    public string INBARCODE2 { get; set; }
    [DataMember(Order = 11)]
    public string INBARTYPE2 { get; set; }
    [DataMember(Order = 12)]
    public string INBARCODE3 { get; set; }
    [DataMember(Order = 13)]
    public string INBARTYPE3 { get; set; }
    [DataMember(Order = 14)]
    public string INBARCODE4 { get; set; }
    [DataMember(Order = 15)]
    public string INBARTYPE4 { get; set; }
    [DataMember(Order = 16)]
    public string INBARCODE5 { get; set; }
    [DataMember(Order = 17)]
    public string INBARTYPE5 { get; set; }
    [DataMember(Order = 18)]
    public string GLNNO { get; set; }
    [DataMember(Order = 19)]
    public string GTIN { get; set; }
    [DataMember(Order = 20)]
    public string SEQ { get; set; }
    [DataMember(Order = 21)]
    public string EXPDATE { get; set; }
    [DataMember(Order = 22)]
    public string LOT { get; set; }
    [DataMember(Order = 23)]
    public decimal? QTY { get; set; }
    [DataMember(Order = 24)]
    public DateTime? CRDATE { get; set; }
    [DataMember(Order = 25)]
    public string CRUSER { get; set; }
    /// <summary>
    /// The initializer runs only when a constructor does. A new object or one built by Dapper
    /// starts at 0, so an Insert without a value stores 0. DataContractSerializer builds objects
    /// without a constructor, so XML lacking STATU leaves it null.
    /// </summary>
    [DataMember(Order = 26)]
    public byte? STATU { get; set; } = 0;
    [DataMember(Order = 27)]
    public byte? TYPE { get; set; }
    /// <summary>
    /// PALETNO is the only non-nullable value in the contract besides the key, so a missing element
    /// leaves 0 instead of null.
    /// </summary>
    [DataMember(Order = 28)]
    public long PALETNO { get; set; }
    [DataMember(Order = 29)]
    public Int64? ATFNO { get; set; }
    [DataMember(Order = 30)]
    public DateTime? UPDDATE { get; set; }
    [DataMember(Order = 31)]
    public String UPDUSER { get; set; }
    [DataMember(Order = 32)]
    public Guid? TRANSID { get; set; }
    [DataMember(Order = 33)]
    public string MTYPE { get; set; }
    [DataMember(Order = 34)]
    public Decimal? ENTSTAT { get; set; }
    [DataMember(Order = 35)]
    public string DISPORDER { get; set; }
    [DataMember(Order = 36)]
    public String DISPORDERSEQ { get; set; }
    [DataMember(Order = 37)]
    public Int64? BOXID { get; set; }
    [DataMember(Order = 38)]
    public DateTime? BOXDATE { get; set; }
    [DataMember(Order = 39)]
    public String PTSNo { get; set; }
    [DataMember(Order = 40)]
    public int? DISP_TYPE { get; set; }
    [DataMember(Order = 41)]
    public bool? INBAR1_MANCR { get; set; }
}
