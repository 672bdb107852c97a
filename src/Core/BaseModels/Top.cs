/*
 * Maps the Top table. Each row is one concept with names and explanation texts in several language
 * forms, a child-category flag, gender, pregnancy and age filters, a text type, an icon type and
 * audit fields. The constructor presets every text column to an empty string, Gender and
 * IsPregnancy to 0, the age span to 0 through 72000, TopType to an empty string and the audit
 * fields to the current local time and user 0, so an unassigned object inserts those values.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///手术
    /// </summary>
    [SugarTable(nameof(Top))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Top
    {
           /// <summary>
           /// Also runs when SqlSugar creates an instance while reading rows; the values read then
           /// replace these defaults.
           /// </summary>
           public Top(){
           // Names have C, E and HC forms; the explanation, Html and XML groups below each add a
           // CP form.
           CName="";
           EName="";
           HCName="";
           // Each language keeps plain, Html and XML explanations in separate columns. Editing one
           // does not touch the others.
           CExplain="";
           EExplain="";
           HCExplain="";
           CPExplain="";
           CExplainHtml="";
           EExplainHtml="";
           HCExplainHtml="";
           CPExplainHtml="";
           // XML columns start as empty strings, so a fresh object never inserts NULL here.
           CXml="";
           EXml="";
           HCXml="";
           CPXml="";
           // Starts false, and the class does not recompute it when child categories are added.
           IsClassify=false;
           // Gender and IsPregnancy start at 0 and are stored as given, with no range check.
           Gender=0;
           IsPregnancy=0;
           // The defaults give MinAge 0 and MaxAge 72000, so MinAge <= MaxAge holds for a new
           // object. A caller setting one bound must keep that order.
           MinAge=0;
           MaxAge=72000;
           // TopType starts as an empty string, which matches no specific type in a comparison.
           TopType="";
           // DateTime.Now is local time at construction, not at save.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // Set only here, so an edit keeps the construction time unless the caller refreshes it.
           UpdateTime=DateTime.Now;
           // IconType is not set here and starts at the int default 0.
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key filled by the database and left out of SqlSugar inserts.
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
           /// Desc:性别
           /// </summary>           
           public int Gender {get;set;}

           /// <summary>
           /// Desc:孕期
           /// </summary>           
           public int IsPregnancy {get;set;}

           /// <summary>
           /// Desc:最小年龄
           /// </summary>           
           public int MinAge {get;set;}

           /// <summary>
           /// Desc:最大年龄
           /// </summary>           
           public int MaxAge {get;set;}

           /// <summary>
           /// Desc:手术类型
           /// </summary>           
           public string TopType {get;set;}

           /// <summary>
           /// Desc:图标类型
           /// </summary>           
           public int IconType {get;set;}

           /// <summary>
           /// Desc:创建时间
           /// </summary>           
           public DateTime CreatTime {get;set;}

           /// <summary>
           /// Desc:创建人Id
           /// </summary>           
           public int CreateUser {get;set;}

           /// <summary>
           /// Desc:最后修改时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:最后修改人Id
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
