using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Enum.Article;

/// <summary>
/// 文章活动类型
/// </summary>
public enum ArticleActionType
{
    /// <summary>
    /// 分享
    /// </summary>
    [Description("分享")]
    Share = 1,

    /// <summary>
    /// 收藏
    /// </summary>
    [Description("收藏")]
    Collect = 2,
}
