using BaseWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The countries, by code and name.
    /// </summary>
    public class CountryShortStringList : VStringList
    {
        public CountryShortStringList()
        {
            foreach (CountryShort country in CountryShort.GetCountries())
                Add(country.CodeAndLocalizedDescription, country);
        }

        /// <summary>
        /// The country at index; an index outside the list throws an InternalException.
        /// </summary>
        public CountryShort GetObject(ref int index)
        {
            return (CountryShort)GetObjectAt(index);
        }

        /// <summary>
        /// The index of country, or -1.
        /// </summary>
        public int GetIndex(CountryShort country)
        {
            return country == null ? -1 : FindIndex(o => ((CountryShort)o).ObjectID == country.ObjectID);
        }
    }
}
