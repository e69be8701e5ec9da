using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a DEÜV sender: the date from which its last change of contact data is to be
    /// reported by the DSBD (Datensatz Betriebsdatenpflege); set through
    /// DEUVSender.SetDateOfEventDsbd, not by saving the sender.
    /// </summary>
    public class DEUVSenderRoot : PData
    {
        public VDate DateOfEventDsbd { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate GetDateOfEventDsbd() { return new VDate(DateOfEventDsbd); }
    }
}
