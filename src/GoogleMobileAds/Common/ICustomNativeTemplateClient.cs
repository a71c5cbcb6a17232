using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for the native ad client, which provides native ad interface and event.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Returns the id associated with this native ad.
        string GetTemplateId();

        // Gets an image asset with the specified key as bytes. Returns an empty array if there is no
        // image asset associated with the key.
        byte[] GetImageByteArray(string key);

        // The list of Strings (asset names) that this native ad holds.
        List<string> GetAvailableAssetNames();

        // Returns text associated with the key.
        string GetText(string key);

        // Indicates that the user has click on the asset associated with the key.
        void PerformClick(string assetName);

        /// <summary>
        /// Reports that the native ad was shown to the user, separate from click reporting through
        /// PerformClick.
        /// </summary>
        void RecordImpression();
    }
}
