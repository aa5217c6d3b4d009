/*
 * Entry returned by each contributor, holding a key, a display name, a count and an Order value
 * that defaults to zero.
 */
namespace Zalvotia.Ics.MessageNumber.Toolbars
{
    public class MessageNumberInfo
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }

        public int Order { get; set; } = 0;
    }
}
