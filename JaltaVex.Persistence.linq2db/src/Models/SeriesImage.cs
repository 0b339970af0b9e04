/*
 * Links an image id string to a series through both SeriesDbid and the Series reference.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class SeriesImage
{
    public string ImageOuid { get; set; }

    public long SeriesDbid { get; set; }

    public Series Series { get; set; }
}
