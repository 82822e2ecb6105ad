/*
 * A named product with an article number, settings and a category, plus permission checks by
 * string id or permission value.
 */
namespace G4
{
    public interface IProduct
    {
        string Name { get; }

        string QvArticleNo { get; }

        H0V Settings { get; set; }

        string Description { get; }

        bool IsAllowed(string id);

        bool IsAllowed(kam permission);

        Wac Category { get; }
    }
}
