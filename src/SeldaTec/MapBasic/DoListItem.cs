/*
 * Pairs a key with the text a list shows for it.
 */
namespace SeldaTec.MapBasic
{
    /// <summary>
    /// 列表项：Key 为数据集名、图层名或字段名，显示为 Text。
    /// </summary>
    public class DoListItem
    {
        public DoListItem(string key, string text)
        {
            Key = key;
            Text = text;
        }

        public string Key { get; }

        public string Text { get; }

        /// <summary>
        /// List controls display an item's ToString, so Text is shown while Key stays on the item
        /// for lookup.
        /// </summary>
        public override string ToString() => Text;
    }
}
