using NorveNex;

namespace IndexGenerator
{
    /// <summary>
    /// Category Define: edits the categories of CategoryList.xml.
    /// </summary>
    public class FrmCategory : XmlGridForm
    {
        public FrmCategory() : base("Category Define", "CategoryList.xml", "Category", "CategoryName")
        {
        }
    }
}
