/*
 * Declares an internal contract for types exposing a settable byte-array RowId.
 */
namespace GeoDataAPI.Domain.Interfaces
{
    interface IVersionable
    {
        byte[] RowId { get; set; }
    }
}
