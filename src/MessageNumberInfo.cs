/*
 * Plain mutable data holder: key, optional name, count and order.
 */
namespace Zalvotia.Ics.MessageNumber;

public class MessageNumberInfo
{

    public string Key { get; set; }
    public string? Name { get; set; }
    public int Count { get; set; }

    public int Order { get; set; }

}
