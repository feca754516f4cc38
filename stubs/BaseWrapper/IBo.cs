// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// A business object a document shows (the controller keeps the current one).
    /// </summary>
    public interface IBo
    {
    }

    /// <summary>
    /// The current business object when a document shows none.
    /// </summary>
    public class EmptyBoInterface : IBo
    {
    }
}
