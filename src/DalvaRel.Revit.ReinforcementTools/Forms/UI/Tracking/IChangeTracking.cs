/*
 * Contracts for objects that report pending edits and commit them, with a revertible variant that
 * can also discard them.
 */
namespace DalvaRel.Revit.ReinforcementTools.Forms.UI.Tracking
{
    public interface IChangeTracking
    {
        bool HasChanges { get; }
        void AcceptChanges();
    }

    public interface IRevertibleChangeTracking : IChangeTracking
    {
        void RejectChanges();
    }
}
