/*
 * Empty marker type whose attribute gives the localization resource the name CMS.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CMS.Localization;

[LocalizationResourceName("CMS")]
public class CMSResource
{

}
