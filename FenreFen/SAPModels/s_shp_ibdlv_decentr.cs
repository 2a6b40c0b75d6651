/*
 * Models one E1SHP_IBDLV_CONFIRM_DECENTR segment for XmlSerializer, made of a DELIVERY string, one
 * header element, one header-control element, then flat lists of item and item-control elements.
 * The constructor builds both header objects and both lists, so a fresh instance can be filled
 * directly. Both headers are emitted even when all their fields are null. Each nested type puts
 * SEGMENT in an attribute and its other fields in child elements, in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.SAPModels
{
    [Serializable]
    public class E1SHP_IBDLV_CONFIRM_DECENTR :IModelBase
    {
        public E1SHP_IBDLV_CONFIRM_DECENTR() {
            this.E1BPIBDLVHDRCON = new E1BPIBDLVHDRCON();
            this.E1BPIBDLVHDRCTRLCON = new E1BPIBDLVHDRCTRLCON();
            this.E1BPIBDLVITEMCON = new List<E1BPIBDLVITEMCON>();
            this.E1BPIBDLVITEMCTRLCON = new List<E1BPIBDLVITEMCTRLCON>();
        }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        public string DELIVERY { get; set; }

        public E1BPIBDLVHDRCON E1BPIBDLVHDRCON { get; set; }

        public E1BPIBDLVHDRCTRLCON E1BPIBDLVHDRCTRLCON { get; set; }

        /// <summary>
        /// Each entry is written as a bare E1BPIBDLVITEMCON sibling. Items and item-control entries
        /// sit in separate lists with nothing here linking them, though both kinds carry DELIV_NUMB
        /// and DELIV_ITEM.
        /// </summary>
        [XmlElement("E1BPIBDLVITEMCON")]
        public List<E1BPIBDLVITEMCON> E1BPIBDLVITEMCON { get; set; }

        [XmlElement("E1BPIBDLVITEMCTRLCON")]
        public List<E1BPIBDLVITEMCTRLCON> E1BPIBDLVITEMCTRLCON { get; set; }
    }

    [Serializable]
    public class E1BPIBDLVHDRCON
    {
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

        public string DELIV_NUMB { get; set; }

        public string EXTDELV_NO { get; set; }

    }
    [Serializable]
    public class E1BPIBDLVHDRCTRLCON
    {
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        public string DELIV_NUMB { get; set; }
        public string POST_GI_FLG { get; set; }
    }
    /// <summary>
    /// The [Serializable] attribute above the blank line still applies to this class, which holds
    /// only DELIV_NUMB and SEGMENT.
    /// </summary>
    [Serializable]

    public class _SPE_E1BPIBDLVHDRCTRLCONF
    {
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        public string DELIV_NUMB { get; set; }
    }

    /// <summary>
    /// Every field, including DLV_QTY and the FACT_UNIT pair, is a string, so values pass through
    /// exactly as written with no numeric parsing.
    /// </summary>
    [Serializable]
    public class E1BPIBDLVITEMCON
    {
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
        public string DELIV_NUMB { get; set; }
        public string DELIV_ITEM { get; set; }
        public string MATERIAL { get; set; }
        public string BATCH { get; set; }
        public string HIERARITEM { get; set; }
        public string USEHIERITM { get; set; }
        public string DLV_QTY { get; set; }
        public string DLV_QTY_IMUNIT { get; set; }
        public string FACT_UNIT_NOM { get; set; }
        public string FACT_UNIT_DENOM { get; set; }
        public string BASE_UOM_ISO { get; set; }
    }

    /// <summary>
    /// Pairs a DELIV_NUMB and DELIV_ITEM with CHG_DELQTY, all as strings. Entries go into the
    /// separate item-control list.
    /// </summary>
    [Serializable]
    public class E1BPIBDLVITEMCTRLCON
    {
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

        public string DELIV_NUMB { get; set; }

        public string DELIV_ITEM { get; set; }

        public string CHG_DELQTY { get; set; }
    }

}
