/*
 * Maps the Snf table. Each row is one concept with names in three language forms and explanation
 * text in four forms, each kept as plain, Html and XML columns, plus a child-category flag, an
 * icon type and audit fields. The constructor fills every text column with an empty string and
 * stamps the audit fields with the current local time and user 0. An object inserted without
 * further assignment therefore writes those values instead of NULLs.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    [SugarTable(nameof(Snf))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Snf
    {
           /// <summary>
           /// Also runs when SqlSugar builds an instance from a row; the column values read then
           /// replace these defaults.
           /// </summary>
           public Snf(){
           // Names come only in C, E and HC forms. The explanation, Html and XML columns below
           // each add a CP form.
           CName="";
           EName="";
           HCName="";
           // Each language keeps its explanation in three independent columns: plain here, Html
           // and XML below. Setting one leaves the others as they were.
           CExplain="";
           EExplain="";
           HCExplain="";
           CPExplain="";
           CExplainHtml="";
           EExplainHtml="";
           HCExplainHtml="";
           CPExplainHtml="";
           CXml="";
           EXml="";
           HCXml="";
           CPXml="";
           // Starts false. Nothing in this class sets it from existing children, so whoever writes
           // the tree must keep it in step.
           IsClassify=false;
           // DateTime.Now is local time at construction, not at save. An object built early and
           // inserted later records the earlier moment.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // A SqlSugar entity update writes whatever value the object holds, so this stays at
           // construction time unless the caller refreshes it.
           UpdateTime=DateTime.Now;
           // IconType is not set here and starts at the int default 0.
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key: the database fills it and SqlSugar leaves it out of the insert.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:中文概念词
           /// </summary>           
           public string CName {get;set;}

           /// <summary>
           /// Desc:英文概念词
           /// </summary>           
           public string EName {get;set;}

           /// <summary>
           /// Desc:繁体概念词
           /// </summary>           
           public string HCName {get;set;}

           /// <summary>
           /// Desc:闪烁属性中文
           /// </summary>           
           public string CExplain {get;set;}

           /// <summary>
           /// Desc:闪烁属性英文
           /// </summary>           
           public string EExplain {get;set;}

           /// <summary>
           /// Desc:闪烁属性繁体
           /// </summary>           
           public string HCExplain {get;set;}

           /// <summary>
           /// Desc:闪烁属性拼音
           /// </summary>           
           public string CPExplain {get;set;}

           /// <summary>
           /// Desc:简体中文的转换闪烁属性
           /// </summary>           
           public string CExplainHtml {get;set;}

           /// <summary>
           /// Desc:英文的转换闪烁属性
           /// </summary>           
           public string EExplainHtml {get;set;}

           /// <summary>
           /// Desc:繁体中文的转换闪烁属性
           /// </summary>           
           public string HCExplainHtml {get;set;}

           /// <summary>
           /// Desc:转换拼音的转换闪烁属性
           /// </summary>           
           public string CPExplainHtml {get;set;}

           /// <summary>
           /// Desc:中文XML
           /// </summary>           
           public string CXml {get;set;}

           /// <summary>
           /// Desc:英文XML
           /// </summary>           
           public string EXml {get;set;}

           /// <summary>
           /// Desc:繁体XML
           /// </summary>           
           public string HCXml {get;set;}

           /// <summary>
           /// Desc:拼音XML
           /// </summary>           
           public string CPXml {get;set;}

           /// <summary>
           /// Desc:是否有下级分类
           /// </summary>           
           public bool IsClassify {get;set;}

           /// <summary>
           /// Desc:图标类型
           /// </summary>           
           public int IconType {get;set;}

           /// <summary>
           /// Desc:创建时间
           /// </summary>           
           public DateTime CreatTime {get;set;}

           /// <summary>
           /// Desc:创建人
           /// </summary>           
           public int CreateUser {get;set;}

           /// <summary>
           /// Desc:最后更新时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:最后更新人
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
