namespace FenreFen.Interfaces
{
    /// <summary>
    /// Marker of the row and message models.
    /// </summary>
    public interface IModelBase
    {
    }
}
