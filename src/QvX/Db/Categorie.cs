namespace QvX.Db
{
    /// <summary>
    /// A category of a database (a row of its categories table); marks name it by idcat.
    /// </summary>
    public class Categorie
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
