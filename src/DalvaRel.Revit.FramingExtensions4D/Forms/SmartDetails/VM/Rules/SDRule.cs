namespace DalvaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

/// <summary>
/// A smart detail rule; intersection finders hand it on to their element searcher.
/// </summary>
public class SDRule
{
}
