using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The root of a company's personnel data (foundation, employment office): its ObjectID is
    /// the company's.
    /// </summary>
    public class CCompanyRoot : PData
    {
    }
}
