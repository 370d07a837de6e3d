/*
 * Declares a language-code lookup whose filter and page parameters all default to null.
 */
using System.Collections.Generic;

namespace GeoDataAPI.Domain.Interfaces
{
    public interface ILanguageCodeRepository
    {
        IEnumerable<LanguageCode> GetLanguageInfo(string iso6393Code = null, string language = null, int? pageNumber = null, int? pageSize = null);
    }
}
