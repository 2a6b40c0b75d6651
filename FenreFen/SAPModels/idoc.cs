/*
 * Declares XmlSerializer shapes for several IDoc XML layouts. In each, a root element wraps an
 * IDOC element that carries a BEGIN attribute, an EDI_DC40 control record and one or more data
 * segments. Every IDOC_n class creates its EDI_DC40 and main segment in its constructor, so a new
 * instance can be filled field by field and serialized without null checks. Non-null nested
 * objects are emitted as elements even when all their strings are null. Child elements follow
 * property declaration order, while SEGMENT and BEGIN become attributes. FSHDLV03, DELVRY03 and
 * DELVRY05 all reuse IDOC_1 and its E1EDL20 segments.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.SAPModels
{
    /// <summary>
    /// XmlRoot takes effect only when an IDOC_3 is the object passed to the serializer. Inside
    /// WMMBID02 the element name comes from the IDOC property instead, which happens to match.
    /// </summary>
    [XmlRoot(ElementName = "IDOC")]
    public class IDOC_3
    {
        /// <summary>
        /// Both parts are created up front, so serializing a fresh instance yields empty EDI_DC40
        /// and E1MBXYH elements rather than leaving them out.
        /// </summary>
        public IDOC_3()
        {
            this.EDI_DC40 = new EDI_DC40();
            this.E1MBXYH = new E1MBXYH();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }
        public EDI_DC40 EDI_DC40 { get; set; }

        public E1MBXYH E1MBXYH { get; set; }

    }

    /// <summary>
    /// With no XmlRoot, XmlType supplies the root element name IDOC when an IDOC_2 is serialized on
    /// its own. Its E1MARAM entries follow EDI_DC40 as repeated siblings, and that list starts
    /// empty.
    /// </summary>
    [XmlType(TypeName = "IDOC")]
    public class IDOC_2
    {
        public IDOC_2()
        {
            this.EDI_DC40 = new EDI_DC40();
            E1MARAM_List = new List<E1MARAM>();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }

        public EDI_DC40 EDI_DC40 { get; set; }

        [XmlElement("E1MARAM")]
        public List<E1MARAM> E1MARAM_List { get; set; }
    }

    /// <summary>
    /// Serializes as a WMMBID02 root holding one IDOC child built from IDOC_3. Through the nested
    /// constructors, every level down to E1MBXYH and its empty item list exists before any field is
    /// set.
    /// </summary>
    [XmlRoot(ElementName = "WMMBID02")]
    public class WMMBID02
    {
        public WMMBID02()
        {
            IDOC = new IDOC_3();
        }


        public IDOC_3 IDOC { get; set; }

    }


    /// <summary>
    /// Serializes as an FSHDLV03 root with a single IDOC child built from IDOC_1. Its payload is
    /// EDI_DC40 followed by a flat run of E1EDL20 elements.
    /// </summary>
    [XmlRoot(ElementName = "FSHDLV03")]
    public class FSHDLV03
    {
        public FSHDLV03()
        {
            IDOC = new IDOC_1();
        }

        public IDOC_1 IDOC { get; set; }
    }

    /// <summary>
    /// Unlike FSHDLV03 and DELVRY03, this root can hold many IDOC elements. The constructor starts
    /// the list empty.
    /// </summary>
    [XmlRoot(ElementName = "DELVRY05")]
    public class DELVRY05
    {
        public DELVRY05()
        {
            IDOC = new List<IDOC_1>();
        }

        /// <summary>
        /// XmlElement makes each IDOC_1 a direct child named IDOC with no wrapper, so a document
        /// with several IDOC elements reads back as several list entries.
        /// </summary>
        [XmlElement("IDOC")]
        public List<IDOC_1> IDOC { get; set; }

    }

    /// <summary>
    /// Has the same shape as FSHDLV03 under a different root name, holding a single IDOC_1.
    /// </summary>
    [XmlRoot(ElementName = "DELVRY03")]
    public class DELVRY03
    {
        public DELVRY03()
        {
            IDOC = new IDOC_1();
        }

        public IDOC_1 IDOC { get; set; }
    }

    /// <summary>
    /// This segment repeats inside IDOC_1 and appears once in IDOC_5. Its scalar strings are
    /// written first in declaration order, then E1EDL22 and E1EDL21 when set, then the four lists
    /// in the order E1EDL18, E1ADRM1, E1EDT13, E1EDL24. Moving a property therefore changes the
    /// order of elements in the XML.
    /// </summary>
    public class E1EDL20 : Interfaces.IModelBase
    {
        /// <summary>
        /// Only the four lists are created here. E1EDL22 and E1EDL21 stay null until assigned, and
        /// a null object property is left out of the output entirely.
        /// </summary>
        public E1EDL20()
        {
            E1ADRM1_List = new List<E1ADRM1>();
            E1EDT13_List = new List<E1EDT13>();
            E1EDL24_List = new List<E1EDL24>();
            E1EDL18_List = new List<E1EDL18>();
        }
        public string VBELN { get; set; }
        public string INCO1 { get; set; } //teslim ko?ullar?
        public string INCO2 { get; set; } //teslim ko?ullar? a??klamas?
        public string BTGEW { get; set; }
        public string NTGEW { get; set; }
        public string VOLUM { get; set; }
        public string ANZPK { get; set; } //package count
        public string LIFEX { get; set; }  //External Delivery Number
        public string PODAT { get; set; }
        public string POTIM { get; set; }
        public string VSTEL { get; set; } //gonderici depo
        public string VKORG { get; set; } //satis organizasyonu
        public string VSBED { get; set; } //Shipping Conditions          
        public string GEWEI { get; set; }
        public string VOLEH { get; set; }
        public string REFERENCE { get; set; }
        public E1EDL22 E1EDL22 { get; set; }
        public E1EDL21 E1EDL21 { get; set; }

        [XmlElement("E1EDL18")]
        public List<E1EDL18> E1EDL18_List { get; set; }


        [XmlElement("E1ADRM1")]
        public List<E1ADRM1> E1ADRM1_List { get; set; }
        /// <summary>
        /// This XmlElement still applies to E1EDT13_List despite the blank line, because an
        /// attribute binds to the next declaration.
        /// </summary>
        [XmlElement("E1EDT13")]

        public List<E1EDT13> E1EDT13_List { get; set; }
        [XmlElement("E1EDL24")]
        public List<E1EDL24> E1EDL24_List { get; set; }
        /// <summary>
        /// XmlIgnore keeps DOCNUM out of both writing and reading, so after deserialization it
        /// stays null until code sets it.
        /// </summary>
        [XmlIgnore]
        public string DOCNUM { get; set; }
        /// <summary>
        /// SEGMENT is written as an attribute of E1EDL20 and is omitted while null.
        /// </summary>
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

    }

    /// <summary>
    /// Holds a qualifier and a set of string fields. Every value stays a raw string, with no
    /// parsing or validation on read.
    /// </summary>
    public class E1EDT13
    {
        public string QUALF { get; set; }
        public string NTANF { get; set; }
        public string NTANZ { get; set; }
        public string NTEND { get; set; }
        public string NTENZ { get; set; }
        public string TZONE_BEG { get; set; }
        public string ISDD { get; set; }
        public string ISDZ { get; set; }
        public string IEDD { get; set; }
        public string IEDZ { get; set; }
        public string TZONE_END { get; set; }
        public string NTENF { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }

    /// <summary>
    /// This item segment is nested under E1EDL20 through E1EDL24_List. Fields such as LFIMG and
    /// NTGEW are strings, so an empty element reads as an empty string instead of failing as a
    /// numeric field would.
    /// </summary>
    public class E1EDL24
    {
        public string POSNR { get; set; }
        public string MATNR { get; set; }//ürün numaras?
        public string ARKTX { get; set; }
        public string MATKL { get; set; }
        public string WERKS { get; set; }
        public string LGORT { get; set; }
        public string LFIMG { get; set; } //teslimat miktar?
        public string VRKME { get; set; }
        public string LGMNG { get; set; }
        public string MEINS { get; set; }
        public string NTGEW { get; set; }
        public string BRGEW { get; set; }
        public string GEWEI { get; set; } //a??rl?k birim i067  (KG)
        public string VOLUM { get; set; }
        public string VOLEH { get; set; }
        public string LADGR { get; set; }
        public string TRAGR { get; set; }
        public string GRKOR { get; set; }
        public string EAN11 { get; set; }
        public string POSEX { get; set; }
        public string VFDAT { get; set; }
        public string VGBEL { get; set; }
        public string VGPOS { get; set; }
        public string ORMNG { get; set; }
        public string CHARG { get; set; }
        public string HIPOS { get; set; }
        public string HIEVW { get; set; }
        public string MATWA { get; set; }
        public string VKBUR { get; set; }
        public string VKGRP { get; set; }
        public string VTWEG { get; set; }
        public string SPART { get; set; }
        public string EXPIRY_DATE_EXT { get; set; }
        public string EXPIRY_DATE_EXT_B { get; set; }
        public string CNGID { get; set; }
        public string USR01 { get; set; }
        public string KDMAT { get; set; }
        public string QUALF { get; set; }
        /// <summary>
        /// These six child segments are single objects that are null by default. Each is omitted
        /// from output unless assigned, and on read stays null when its element is absent.
        /// </summary>
        public E1EDL25 E1EDL25 { get; set; }
        public E1EDL26 E1EDL26 { get; set; }
        public E1EDL35 E1EDL35 { get; set; }
        public E1EDL43 E1EDL43 { get; set; }
        public E1EDL41 E1EDL41 { get; set; }
        public E1EDL60 E1EDL60 { get; set; }
        /// <summary>
        /// Unlike the other lists in this file, E1EDL19_list has no initial value, so code building
        /// an item must create it before adding entries.
        /// </summary>
        [XmlElement("E1EDL19")]
        public List<E1EDL19> E1EDL19_list { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

    }

    /// <summary>
    /// Has no SEGMENT property, so its element is written without that attribute.
    /// </summary>
    public class E1ADRM1
    {
        public string PARTNER_Q { get; set; }
        public string PARTNER_ID { get; set; }
        public string LANGUAGE { get; set; }
        public string NAME1 { get; set; }
        public string NAME2 { get; set; }
        public string STREET1 { get; set; }
        public string POSTL_COD1 { get; set; }
        public string CITY1 { get; set; }
        public string TELEPHONE1 { get; set; }
        public string TELEFAX { get; set; }
        public string COUNTRY1 { get; set; }
        public string E_MAIL { get; set; }
        /// <summary>
        /// With no XmlElement attribute, the property name itself becomes the element name, so this
        /// child is written and read as zE1CONTACT.
        /// </summary>
        public ZE1CONTACT zE1CONTACT { get; set; }
    }

    public class ZE1CONTACT
    {
        public string EMAIL1 { get; set; }
        public string EMAIL2 { get; set; }
    }

    /// <summary>
    /// Plain string holder with no SEGMENT attribute; it appears as the single E1EDL22 child of
    /// E1EDL20.
    /// </summary>
    public class E1EDL22
    {
        public string INCO1_BEZ { get; set; }
        public string VSTEL_BEZ { get; set; }
        public string VKORG_BEZ { get; set; }
        public string VSBED_BEZ { get; set; }
    }

    public class E1EDL23
    {
        public string LFART_BEZ { get; set; }
        public string TRAGR_BEZ { get; set; }       
        public string LPRIO_BEZ { get; set; }       
        public string LIFSK_BEZ { get; set; }
    }
    
    /// <summary>
    /// Nests one E1EDL23 after its four strings. Neither class carries a SEGMENT attribute.
    /// </summary>
    public class E1EDL21
    {
        public string LFART { get; set; }
        public string LPRIO { get; set; }
        public string TRAGR { get; set; }
        public string LIFSK { get; set; }
        public E1EDL23 E1EDL23 { get; set; }

    }


    /// <summary>
    /// E1EDL18 and E1EDL19 share the same shape: one QUALF element and a SEGMENT attribute.
    /// </summary>
    public class E1EDL18 
    { 
        public string QUALF { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }

    public class E1EDL25
    {
        public string LGORT_BEZ { get; set; }
        public string LADGR_BEZ { get; set; }
        public string TRAGR_BEZ { get; set; }
        public string VKBUR_BEZ { get; set; }
        public string VKGRP_BEZ { get; set; }
        public string VTWEG_BEZ { get; set; }
        public string SPART_BEZ { get; set; }
    }

    public class E1EDL27
    {
        public string PSTYV_BEZ { get; set; }
        public string MATKL_BEZ { get; set; }
        public string WERKS_BEZ { get; set; }
    }

    /// <summary>
    /// Nests one E1EDL27 after its own fields, and E1EDL35 nests E1EDL36 the same way. Each nested
    /// object is omitted when null.
    /// </summary>
    public class E1EDL26
    {
        public string PSTYV { get; set; }
        public string MATKL { get; set; }
        public string UMVKZ { get; set; }
        public string UMVKN { get; set; }
        public string UEBTK { get; set; }
        public string UEBTO { get; set; }
        public string UNTTO { get; set; }
        public string XCHBW { get; set; }
        public string SGT_SCAT { get; set; }
        public string SGT_RCAT { get; set; }
        public string KOQUI { get; set; }
        public E1EDL27 E1EDL27 { get; set; }
             
    }

    public class E1EDL36
    {
        public string STXT1 { get; set; }
        public string HERKL_BEZ { get; set; }
    }

    public class E1EDL35
    {
        public string STAWN { get; set; }
        public string HERKL { get; set; }
        public E1EDL36 E1EDL36 { get; set; }
               
    }

    public class E1EDL43
    {
        public string QUALF { get; set; }
        public string BELNR { get; set; }
        public string POSNR { get; set; }
        public string DATUM { get; set; }
    }

    public class E1EDL41
    {
        public string QUALI { get; set; }
        public string BSTNR { get; set; }
        public string BSTDT { get; set; }
        public string IHREZ { get; set; }


    }
    public class E1EDL60
    {
        public string FSH_SEASON_YEAR { get; set; } //sezon y?l?
        public string FSH_SEASON { get; set; }
        public string FSH_COLLECTION { get; set; }
        public string FSH_THEME { get; set; }
    }

    public class E1EDL19
    {
        public string QUALF { get; set; }
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }
    }



    /// <summary>
    /// This control record is shared by IDOC_1, IDOC_2, IDOC_3 and every other IDOC_n wrapper.
    /// [Serializable] does not affect XmlSerializer, which uses the public parameterless
    /// constructor and public read-write properties. Its DOCNUM is a serialized element, unlike the
    /// ignored DOCNUM on E1EDL20.
    /// </summary>
    [Serializable]
    public class EDI_DC40 : Interfaces.IModelBase
    {
        [XmlAttribute(AttributeName = "SEGMENT")]
        public string SEGMENT { get; set; }

        public string TABNAM { get; set; }
        public string MANDT { get; set; }
        public string DOCNUM { get; set; }
        public string DOCREL { get; set; }
        public string STATUS { get; set; }
        public string DIRECT { get; set; }
        public string OUTMOD { get; set; }
        public string IDOCTYP { get; set; }
        public string CIMTYP { get; set; }
        public string MESTYP { get; set; }
        public string SNDPOR { get; set; }
        public string SNDPRT { get; set; }
        public string SNDPRN { get; set; }
        public string RCVPOR { get; set; }
        public string RCVPRT { get; set; }
        public string RCVPFC { get; set; }
        public string RCVPRN { get; set; }
        public string CREDAT { get; set; }
        public string CRETIM { get; set; }
        public string REFERENCE { get; set; }
        public string SERIAL { get; set; }
        public string STGLC { get; set; }
    }

    /// <summary>
    /// Carries the same XmlType name as IDOC_2, so when serialized alone its root element is also
    /// IDOC. It writes the BEGIN attribute, then EDI_DC40, then repeated E1EDL20 siblings.
    /// </summary>
    [XmlType(TypeName = "IDOC")]
    public class IDOC_1
    {
        /// <summary>
        /// The E1EDL20 list starts empty, so DELVRY05 and the single-IDOC wrappers can append
        /// segments right away.
        /// </summary>
        public IDOC_1()
        {
            this.EDI_DC40 = new EDI_DC40();
            E1EDL20_List = new List<E1EDL20>();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }

        public EDI_DC40 EDI_DC40 { get; set; }

        [XmlElement("E1EDL20")]
        public List<E1EDL20> E1EDL20_List { get; set; }

    }

    /// <summary>
    /// Wraps one E1SHP_IBDLV_CONFIRM_DECENTR segment. With no XmlRoot or XmlType, its root element
    /// is named IDOC_4 when it is serialized on its own.
    /// </summary>
    [Serializable]
    public class IDOC_4
    {
        public IDOC_4()
        {
            this.EDI_DC40 = new EDI_DC40();
            this.E1SHP_IBDLV_CONFIRM_DECENTR = new E1SHP_IBDLV_CONFIRM_DECENTR();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }
        public EDI_DC40 EDI_DC40 { get; set; }

        public E1SHP_IBDLV_CONFIRM_DECENTR E1SHP_IBDLV_CONFIRM_DECENTR { get; set; }
    }

    /// <summary>
    /// Wraps one E1VPDLH segment. When serialized alone, the root element takes the class name
    /// IDOC_8.
    /// </summary>
    [Serializable]
    public class IDOC_8
    {
        public IDOC_8()
        {
            this.EDI_DC40 = new EDI_DC40();
            this.E1VPDLH = new E1VPDLH();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }

        public EDI_DC40 EDI_DC40 { get; set; }

        public E1VPDLH E1VPDLH { get; set; }
    }

    /// <summary>
    /// Unlike IDOC_3, whose XmlRoot is IDOC, this XmlRoot produces an SDPAID01 root element that
    /// carries BEGIN. EDI_DC40 and E1VPACD sit directly inside it, with no separate IDOC element.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "SDPAID01")]
    public class IDOC_7
    {
        public IDOC_7()
        {
            this.EDI_DC40 = new EDI_DC40();
            this.E1VPACD = new E1VPACD();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }

        public EDI_DC40 EDI_DC40 { get; set; }

        public E1VPACD E1VPACD { get; set; }

    }

    /// <summary>
    /// Wraps one E1EDT20 segment after EDI_DC40; its root element defaults to IDOC_6.
    /// </summary>
    [Serializable]
    public class IDOC_6
    {
        public IDOC_6()
        {
            this.EDI_DC40 = new EDI_DC40();
            this.E1EDT20 = new E1EDT20();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }

        public EDI_DC40 EDI_DC40 { get; set; }

        public E1EDT20 E1EDT20 { get; set; }
    }

    /// <summary>
    /// Holds a single E1EDL20 element rather than the list IDOC_1 uses.
    /// </summary>
    [Serializable]
    public class IDOC_5
    {
        public IDOC_5()
        {
            this.EDI_DC40 = new EDI_DC40();

            // The E1EDL20 constructor also creates that segment's four empty lists.
            this.E1EDL20 = new E1EDL20();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }


        public EDI_DC40 EDI_DC40 { get; set; }

        public E1EDL20 E1EDL20 { get; set; }
    }

    /// <summary>
    /// Creates two segments, E1CMCCO and E1ICHD0, which are written in that order after EDI_DC40.
    /// </summary>
    [Serializable]
    public class IDOC_9
    {
        public IDOC_9()
        {
            this.EDI_DC40 = new EDI_DC40();
            this.E1CMCCO = new E1CMCCO();
            this.E1ICHD0 = new E1ICHD0();
        }
        [XmlAttribute(AttributeName = "BEGIN")]
        public string BEGIN { get; set; }
        public EDI_DC40 EDI_DC40 { get; set; }

        public E1CMCCO E1CMCCO { get; set; }

        public E1ICHD0 E1ICHD0 { get; set; }
    }
}
