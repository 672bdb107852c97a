/*
 * Maps the Tre table. Each row is one concept with names and explanation texts in several language
 * forms, a child-category flag, gender and pregnancy filters, a text type, an icon type and audit
 * fields. Unlike Sym, Syn, Top and Wop, it has no MinAge or MaxAge columns, so no age span is
 * stored for it. The constructor presets every text column to an empty string, Gender, IsPregnancy
 * and IconType to 0, and the audit fields to the current local time and user 0.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///治疗
    /// </summary>
    [SugarTable(nameof(Tre))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Tre
    {
           /// <summary>
           /// Also runs when SqlSugar materializes a row; the values read then replace these
           /// defaults.
           /// </summary>
           public Tre(){
           // Names exist in C, E and HC forms only, while each explanation group below adds a CP
           // form.
           CName="";
           EName="";
           HCName="";
           // Plain, Html and XML explanations are independent columns for each language. Changing
           // one leaves the rest unchanged.
           CExplain="";
           EExplain="";
           HCExplain="";
           CPExplain="";
           CExplainHtml="";
           EExplainHtml="";
           HCExplainHtml="";
           CPExplainHtml="";
           // XML columns start empty rather than null.
           CXml="";
           EXml="";
           HCXml="";
           CPXml="";
           // Starts false; nothing here updates it when child categories appear.
           IsClassify=false;
           // Gender starts at 0 and is stored as given, with no range check.
           Gender=0;
           // IsPregnancy starts at 0 and is an int rather than a bool, so values beyond 0 and 1
           // are not rejected here.
           IsPregnancy=0;
           // TreType starts as an empty string, so it matches no specific type in a comparison.
           TreType="";
           IconType=0;
           // DateTime.Now is local time taken at construction, not at save.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // Set only here, so the caller refreshes UpdateTime before saving an edit.
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key filled by the database.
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
           /// Desc:是否妊娠
           /// </summary>           
           public int IsPregnancy {get;set;}

           /// <summary>
           /// Desc:治疗类别
           /// </summary>           
           public string TreType {get;set;}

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
