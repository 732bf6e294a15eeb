namespace DalvaRel.Revit.ReinforcementTools
{
    /// <summary>
    /// Remembers which configuration the last configuration window showed.
    /// </summary>
    public static class MessageGenerator
    {
        public static string PreviewConigurationName { get; set; }
    }
}
