/*
 * Maps the Sym table. Each row is one symptom concept with names and explanation texts in several
 * language forms, a child-category flag, gender and age filters, a DerivedType value, a text
 * category and audit fields. SymToIll and SymToSyn point at rows here through SymId. The
 * constructor presets every text column to an empty string, the age span to 0 through 72000, the
 * category to "A" and the audit fields to the current local time and user 0, so an unassigned
 * object inserts those values.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///症状
    /// </summary>
    [SugarTable(nameof(Sym))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Sym
    {
           /// <summary>
           /// Also runs when SqlSugar materializes a row; the values read then replace these
           /// defaults.
           /// </summary>
           public Sym(){
           // Names exist only in C, E and HC forms, while the explanation columns below add a CP
           // form.
           CName="";
           EName="";
           HCName="";
           // Plain, Html and XML explanations are separate columns for each language. Changing one
           // updates none of the others.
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
           // New symptoms start without child categories. Nothing here recomputes the flag when
           // children are added.
           IsClassify=false;
           // Gender starts at 0. The int is stored as given, with no range check in this class.
           Gender=0;
           // The defaults give MinAge 0 and MaxAge 72000, so MinAge <= MaxAge holds for a new
           // object. A caller that sets only one bound must keep that order itself.
           MinAge=0;
           MaxAge=72000;
           // SymType is a string, so the default category is the text "A". Nothing here limits it
           // to the letters its description lists.
           SymType="A";
           IconType=0;
           // DateTime.Now is local time taken at construction, not at save.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // UpdateTime is set only here, so the caller must refresh it before saving an edit.
           UpdateTime=DateTime.Now;
           // DerivedType is not preset and starts at the int default 0.
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key assigned by the database and omitted by SqlSugar from inserts.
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
           /// Desc:最小年龄
           /// </summary>           
           public int MinAge {get;set;}

           /// <summary>
           /// Desc:最大年龄
           /// </summary>           
           public int MaxAge {get;set;}

           /// <summary>
           /// Desc:属性是否派生
           /// </summary>           
           public int DerivedType {get;set;}

           /// <summary>
           /// Desc:症状类别，A项目症状，F流行病学症状，S医学问答中的症状，W伤口症状
           /// </summary>           
           public string SymType {get;set;}

           /// <summary>
           /// Desc:图标类型
           /// </summary>           
           public int IconType {get;set;}

           /// <summary>
           /// Desc:创建时间
           /// </summary>           
           public DateTime CreatTime {get;set;}

           /// <summary>
           /// Desc:创建人ID
           /// </summary>           
           public int CreateUser {get;set;}

           /// <summary>
           /// Desc:修改时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:修改人ID
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
