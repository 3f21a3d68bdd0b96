using System;

namespace Scribd.Net
{
    /// <summary>
    /// The Creative Commons licenses, in the order of the service's codes in Document.
    /// </summary>
    public enum CCLicenseTypes
    {
        Attribution,
        AttributionNonCommercial,
        AttributionNonCommercialNoDistribution,
        AttributionNonCommercialShareAlike,
        AttributionNoDistribution,
        AttributionShareAlike,
        Copyright,
        PublicDomain
    }
}
