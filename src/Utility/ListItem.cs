namespace daltavik.Utility
{
    /// <summary>A combo box entry: shows Text, carries Value.</summary>
    public class ListItem
    {
        public ListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
