/*
 * Declares an empty public class with no members.
 */
namespace DalvaRel.SmartBrowser.Mui;
public class SmartBrowserMuiHack
{
}
