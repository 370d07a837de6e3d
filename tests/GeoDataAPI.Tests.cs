/*
 * Builds a repository from small in-memory lists and checks filtering, combined filters, distinct
 * time zones, paging and place-name lookup in one xUnit fact.
 */
#:package xunit.v3@3.2.2
#:project ../src
using GeoDataAPI.Domain;
using Xunit;
using TimeZone = GeoDataAPI.Domain.TimeZone;

public class GeoDataRepositoryTests
{
    [Fact]
    public void LookupsFilterAndPage()
    {
        TimeZone ajmer = new("Asia/Kolkata", "IN", "IND", 356, "India", 26.45, 74.64, "Ajmer"), delhi = ajmer with { PlaceName = "Delhi" };
        var repository = new GeoDataRepository([new("eng", "English"), new("fra", "French")], [new("IN", "India", "305001"), new("FR", "France", "75001")], [new("Europe/Paris", "FR", "FRA", 250, "France", 48.86, 2.35, "Paris"), ajmer, delhi]);
        Assert.Equal("fra", Assert.Single(repository.GetLanguageInfo(language: "French")).ISO6393Code);
        Assert.Equal("75001", Assert.Single(repository.GetPostalInfo(countryName: "France")).PostalCode);
        // Filters combine with AND: "FR" and "305001" each match a different row, so no row
        // matches both.
        Assert.Empty(repository.GetPostalInfo(isoCountryCode: "FR", postalCode: "305001"));
        Assert.Equal(["Europe/Paris", "Asia/Kolkata"], repository.GetDistinctTimeZones());
        // Ajmer and Delhi share ISONumeric 356, so page 2 of size 1 skips Ajmer and yields Delhi.
        Assert.Equal([delhi], repository.GetTimeZoneDetails(isoNumeric: 356, pageNumber: 2, pageSize: 1));
        Assert.Equal([delhi], repository.GetTimeZoneDetailsByPlaceName("Delhi"));
    }
}
