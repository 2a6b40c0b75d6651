/*
 * Plain data classes for the XML segments E1MARCM, E1MARMM, E1MTXHM, E1MTXLM and E1MBEWM, each
 * holding string properties and carrying no serialization attributes. With XmlSerializer, every
 * public property maps to a child element of the same name, and a property left null is left out
 * when writing. E1MTXHM is the only class here that nests another, and it carries one E1MTXLM.
 * None of these classes declares a SEGMENT attribute property, unlike the segment classes in the
 * other model files, so XmlSerializer skips such an attribute on incoming XML.
 */
using System.Xml.Serialization;

namespace FenreFen.SAPModels
{
    /// <summary>
    /// Every field is kept as a string, so numbers, dates and flags keep exactly the text found in
    /// the XML, and any parsing or checking is left to the code that reads them. An empty element
    /// gives an empty string, and a missing element leaves the property null.
    /// </summary>
    public class E1MARCM
    {
        public string MSGFN { get; set; }
        public string WERKS { get; set; }
        public string PSTAT { get; set; }
        public string DISMM { get; set; }
        public string DISPO { get; set; }
        public string PLIFZ { get; set; }
        public string WEBAZ { get; set; }
        public string PERKZ { get; set; }
        public string AUSSS { get; set; }
        public string DISLS { get; set; }
        public string BESKZ { get; set; }
        public string MINBE { get; set; }
        public string EISBE { get; set; }
        public string BSTMI { get; set; }
        public string BSTMA { get; set; }
        public string BSTFE { get; set; }
        public string BSTRF { get; set; }
        public string MABST { get; set; }
        public string LOSFX { get; set; }
        public string AUSDT { get; set; }
        public string FHORI { get; set; }
        public string RUEZT { get; set; }
        public string TRANZ { get; set; }
        public string BASMG { get; set; }
        public string DZEIT { get; set; }
        public string MAXLZ { get; set; }
        public string LZEIH { get; set; }
        public string UEETO { get; set; }
        public string UNETO { get; set; }
        public string WZEIT { get; set; }
        public string VZUSL { get; set; }
        public string KZDKZ { get; set; }
        public string UMLMC { get; set; }
        public string LADGR { get; set; }
        public string XCHPF { get; set; }
        public string LGRAD { get; set; }
        public string OBJID { get; set; }
        public string MTVFP { get; set; }
        public string VRVEZ { get; set; }
        public string VBAMG { get; set; }
        public string VBEAZ { get; set; }
        public string HERKL { get; set; }
        public string MTVER { get; set; }
        public string TRAME { get; set; }
        public string FXHOR { get; set; }
        public string VINT1 { get; set; }
        public string VINT2 { get; set; }
        public string LOSGR { get; set; }
        public string DISGR { get; set; }
        public string KAUSF { get; set; }
        public string TAKZT { get; set; }
        public string AWSLS { get; set; }
        public string VRBDT { get; set; }
        public string VRBFK { get; set; }
        public string PREND { get; set; }
        public string PRENG { get; set; }
        public string PRFRQ { get; set; }
        public string LGFSB { get; set; }
        public string QMATA { get; set; }
        public string MMSTA { get; set; }
        public string SHZET { get; set; }
        public string MMSTD { get; set; }
        public string DPLHO { get; set; }
        public string MINLS { get; set; }
        public string MAXLS { get; set; }
        public string FIXLS { get; set; }
        public string LTINC { get; set; }
        public string COMPL { get; set; }
        public string APOKZ { get; set; }
        public string EISLO { get; set; }

    }
    /// <summary>
    /// This class follows the same string-only pattern as E1MARCM. It repeats the MSGFN name used
    /// by the other segments here, but the code does not link it to them.
    /// </summary>
    public class E1MARMM
    {
        public string MSGFN { get; set; }
        public string MEINH { get; set; }
        public string UMREZ { get; set; }
        public string UMREN { get; set; }
        public string EAN11 { get; set; }
        public string NUMTP { get; set; }
        public string LAENG { get; set; }
        public string BREIT { get; set; }
        public string HOEHE { get; set; }
        public string MEABM { get; set; }
        public string VOLUM { get; set; }
        public string VOLEH { get; set; }
        public string BRGEW { get; set; }
        public string GEWEI { get; set; }
        public string MESUB { get; set; }
        public string NEST_FTR { get; set; }
        public string MAX_STACK { get; set; }
        public string CAPAUSE { get; set; }
    }
    public class E1MTXHM
    {
        public string MSGFN { get; set; }
        public string TDOBJECT { get; set; }
        public string TDNAME { get; set; }
        public string TDID { get; set; }
        public string TDSPRAS { get; set; }
        public string TDTEXTTYPE { get; set; }
        public string SPRAS_ISO { get; set; }

        /// <summary>
        /// This nested segment is a single object, not a list, so an E1MTXHM holds at most one
        /// E1MTXLM. It has no initializer, so it stays null when the XML has no such child.
        /// </summary>
        public E1MTXLM E1MTXLM { get; set; }
    }
    public class E1MTXLM
    {
        public string MSGFN { get; set; }
        public string TDLINE { get; set; }
    }
    /// <summary>
    /// This class carries only BKLAS, so deserialization skips any other child element under this
    /// segment.
    /// </summary>
    public class E1MBEWM
    {
        public string BKLAS { get; set; }
    }
}
