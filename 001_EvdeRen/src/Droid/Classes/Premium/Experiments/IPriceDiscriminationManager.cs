namespace EvdeRen.Droid.Classes.Premium.Experiments
{
    public interface IPriceDiscriminationManager
    {
        /// <summary>
        /// Registered once in CKApp and passed into PremiumButtonsViewHelper.
        /// </summary>
        bool IsSuitForDiscrimination();
    }
}
