namespace Jalvabex.Mobile.Core.ViewModels
{
    /// <summary>
    /// A view model that records that one of its properties was changed (see BaseNotify.SetProperty)
    /// </summary>
    public interface IDirty
    {
        /// <summary>
        /// Has a setter, so code that has handled a change can clear it.
        /// </summary>
        bool IsDirty { get; set; }
    }
}
