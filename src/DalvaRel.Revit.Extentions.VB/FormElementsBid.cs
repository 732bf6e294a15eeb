/*
 * Declares a form class that holds three nested enums for exit codes, modification modes and work
 * modes, plus an empty constructor.
 */
namespace DalvaRel.Revit.Extentions.VB
{
  internal class FormElementsBid
  {
    /// <summary>ExitCodes.</summary>
    internal enum ExitCodes
    {
      /// <summary>
      /// Values run from 0 to 26 without gaps, and None is 0, so an ExitCodes field that is never
      /// set reads as None.
      /// </summary>
      None = 0,
      AdjustView = 1,
      PickElement = 2,
      Configuration = 3,
      AnalyseAreas = 4,
      ChooseCategory = 5,
      Changed = 6,
      AnalyseQuantities = 7,
      ConfigureGrouping = 8,
      InsertComponents = 9,
      RoomNumbering = 10,
      SpaceNumbering = 11,
      SetAreaName = 12,
      SetAreaNumber = 13,
      BackToEnergy = 14,
      CalculateThermalLossParameters = 15,
      Loading = 16,
      ReplaceWindowWithWindow = 17,
      ReplaceCurtWallWithWindow = 18,
      ReplaceDoorWithDoor = 19,
      ModifyWindowAssembly = 20,
      ModifyDoorAssembly = 21,
      AddWindowToCurtainWall = 22,
      ResizeAssemblyByWindow = 23,
      ResizeWindowByAssembly = 24,
      DataInit = 25,
      ExplodeWall = 26,
    }

    /// <summary>
    /// Only code inside this class can use these modes, because the enum is private.
    /// </summary>
    private enum ModificationModes
    {
      None = 0,
      ChangeValues = 1,
      ChangeMaterial = 2,
      ChangeFamilyType = 3,
      ChangeEnergyGroup = 4,
    }

    /// <summary>WorkMode.</summary>
    public enum WorkMode
    {
      /// <summary>
      /// Normal is 0, so the default is Normal.
      /// </summary>
      Normal = 0,
      FromAnalyseEnergy = 1,
      ModifyEnergy = 2,
    }

    public FormElementsBid()
    {
    }
  }
}
