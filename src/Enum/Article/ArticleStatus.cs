using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Enum.Article;

/// <summary>
/// 文章状态
/// </summary>
public enum ArticleStatus
{
    /// <summary>
    /// 正常
    /// </summary>
    [Description("正常")]
    Normal = 1,

    /// <summary>
    /// 禁用
    /// </summary>
    [Description("禁用")]
    Disable = 2
}
