/*
 * Maps the Wop table. Each row is one concept with names and explanation texts in several language
 * forms, a child-category flag, gender, pregnancy and age filters, a text type, an icon type and
 * audit fields. The constructor presets every text column to an empty string, Gender and
 * IsPregnancy to 0, the age span to 0 through 72000, WopType to an empty string and the audit
 * fields to the current local time and user 0, so an unassigned object inserts those values.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///护理
    /// </summary>
    [SugarTable(nameof(Wop))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Wop
    {
           /// <summary>
           /// Also runs when SqlSugar builds an instance from a row; the values read then replace
           /// these defaults.
           /// </summary>
           public Wop(){
           // Names have C, E and HC forms only; the explanation, Html and XML groups below each
           // add a CP form.
           CName="";
           EName="";
           HCName="";
           // Each language keeps plain, Html and XML explanations in separate columns. Setting one
           // does not change the others.
           CExplain="";
           EExplain="";
           HCExplain="";
           CPExplain="";
           CExplainHtml="";
           EExplainHtml="";
           HCExplainHtml="";
           CPExplainHtml="";
           // XML columns start as empty strings, never null, on a fresh object.
           CXml="";
           EXml="";
           HCXml="";
           CPXml="";
           // Starts false, and the class does not recompute it when children are added.
           IsClassify=false;
           // Gender and IsPregnancy start at 0 and are stored as given, with no range check.
           Gender=0;
           IsPregnancy=0;
           // The defaults give MinAge 0 and MaxAge 72000, so MinAge <= MaxAge holds for a new
           // object. A caller setting one bound must keep that order.
           MinAge=0;
           MaxAge=72000;
           // WopType starts as an empty string, which matches no specific type in a comparison.
           WopType="";
           // DateTime.Now is local time at construction, not at save.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // Set only here, so the caller refreshes UpdateTime before saving an edit.
           UpdateTime=DateTime.Now;
           // IconType is not set here and starts at the int default 0.
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key filled by the database and skipped by SqlSugar on insert.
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
           /// Desc:拼音的转换闪烁属性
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
           /// Desc:有无孕期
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
           /// Desc:护理类型
           /// </summary>           
           public string WopType {get;set;}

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
           /// Desc:修改时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:修改人
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
