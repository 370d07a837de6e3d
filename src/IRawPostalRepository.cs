/*
 * Declares a postal lookup whose country, postal-code and paging arguments all default to null.
 */
using System.Collections.Generic;

namespace GeoDataAPI.Domain.Interfaces
{
    public interface IRawPostalRepository
    {
        IEnumerable<RawPostal> GetPostalInfo(string isoCountryCode = null, string countryName = null, string postalCode = null, int? pageNumber = null, int? pageSize = null);
    }
}
