/*
 * An Entry subtype with no members of its own, behaving as Entry.
 */
namespace MCMS_APP;

public class BorderlessEntry : Entry
{
}
