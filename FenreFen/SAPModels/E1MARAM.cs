/*
 * Maps a large XML element. Its scalar values, MSGFN through ANP, are all kept as strings, with no
 * number or date parsing. Nested E1MAKTM, E1MARMM and E1MTXHM elements repeat directly inside it,
 * beside one E1MBEWM child.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    public class E1MARAM
    {
        /// <summary>
        /// XmlSerializer builds instances through this constructor and then fills only the members
        /// present in the input. So a document without any E1MAKTM, E1MARMM, E1MTXHM or E1MBEWM
        /// element leaves empty lists and an empty E1MBEWM instead of null.
        /// </summary>
        public E1MARAM()
        {
            E1MAKTM_List = new List<E1MAKTM>();
            E1MARMM_List = new List<E1MARMM>();
            E1MTXHM_List = new List<E1MTXHM>();
            E1MBEWM = new E1MBEWM();
        }

        public string MSGFN { get; set; }

        public string MATNR { get; set; }

        public string ERSDA { get; set; }

        public string ERNAM { get; set; }

        public string LAEDA { get; set; }

        public string AENAM { get; set; }

        public string PSTAT { get; set; }

        public string MTART { get; set; }

        public string MBRSH { get; set; }

        public string MATKL { get; set; }

        public string MEINS { get; set; }

        public string BLANZ { get; set; }

        public string BRGEW { get; set; }

        public string NTGEW { get; set; }

        public string GEWEI { get; set; }

        public string VOLUM { get; set; }

        public string VOLEH { get; set; }

        public string TRAGR { get; set; }

        public string SPART { get; set; }

        public string WESCH { get; set; }

        public string EAN11 { get; set; }

        public string NUMTP { get; set; }

        public string LAENG { get; set; }

        public string BREIT { get; set; }

        public string HOEHE { get; set; }

        public string MEABM { get; set; }

        public string PRDHA { get; set; }

        public string ERGEW { get; set; }

        public string ERVOL { get; set; }

        public string GEWTO { get; set; }

        public string VOLTO { get; set; }

        public string XCHPF { get; set; }

        public string FUELG { get; set; }

        public string STFAK { get; set; }

        public string MAGRV { get; set; }

        public string BEGRU { get; set; }

        public string MHDRZ { get; set; }

        public string MHDHB { get; set; }

        public string MHDLP { get; set; }

        public string VPSTA { get; set; }

        public string EXTWG { get; set; }

        public string MSTDE { get; set; }

        public string MSTDV { get; set; }

        public string PROFL { get; set; }

        public string COMPL { get; set; }

        public string GEWTO_NEW { get; set; }

        public string VOLTO_NEW { get; set; }

        public string SLED_BBD { get; set; }

        public string ANP { get; set; }

        /// <summary>
        /// XmlElement without a wrapper means each E1MAKTM is a direct sibling element, kept in
        /// document order; an empty list writes nothing.
        /// </summary>
        [XmlElement("E1MAKTM")]
        public List<E1MAKTM> E1MAKTM_List { get; set; }

        [XmlElement("E1MARMM")]
        public List<E1MARMM> E1MARMM_List { get; set; }

        [XmlElement("E1MTXHM")]
        public List<E1MTXHM> E1MTXHM_List { get; set; }

        /// <summary>
        /// Unlike the lists, a missing value here is still an object rather than an empty
        /// collection, so a null check cannot tell whether the input had this element.
        /// </summary>
        [XmlElement("E1MBEWM")]
        public E1MBEWM E1MBEWM { get; set; }
    }
}
