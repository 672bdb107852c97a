/*
 * Maps rows to the Com_RecordGridTop_Skill table of the cds tenant using explicit backing fields
 * for each property. It does not derive from Base_RecordGrid, so it cannot be passed to
 * ResultCompare or stored as a Base_RecordGrid. Its CheckedType is a string, not the int of the
 * base class. It carries no SugarColumn attributes, so unlike the sibling grid classes none of its
 * properties is marked as primary key, identity or ignored.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridTop_Skill")]
    [Tenant("cds")]
    public class Com_RecordGridTop_Skill
    {        
        /// <summary>
        /// Each field backs exactly one property below with a plain get and set, so reading or
        /// writing a field is the same as using its property. TableName alone is an auto-property
        /// with no field here.
        /// </summary>
        int _AutoIncrement;
        int _QueryType;
        string _ForeignKey;
        int _GridTopId;
        int _Id;
        string _Name;
        string _OnceTime;
        string _OnceTimeUnit;
        string _Frequency;
        string _FrequencyUnit;
        string _UseageTime;
        string _UsageTImeUnit;
        string _CheckedType;
        bool _HaveChildren;
        bool _IsTopInput;
        bool _showPreBtn;
        /// <summary>
        /// Every text property except ForeignKey and Name starts empty, and the three flags start
        /// false. Numeric values such as GridTopId and Id stay 0 until assigned.
        /// </summary>
        public Com_RecordGridTop_Skill()
        {

            CheckedType = "";
            OnceTime = "";
            OnceTimeUnit = "";
            Frequency = "";
            FrequencyUnit = "";
            UseageTime = "";
            UsageTImeUnit = "";
            showPreBtn = false;
            IsTopInput = false;
            HaveChildren = false;
            // "TreeTop" differs from the short table tags that the Base_RecordGrid classes set in
            // their constructors.
            TableName = "TreeTop";
        }
        /// <summary>
        /// id
        /// </summary>           
        public int AutoIncrement
        {
            get { return _AutoIncrement; }
            set { _AutoIncrement = value; }
        }
        public int QueryType
        {
            get { return _QueryType; }
            set { _QueryType = value; }
        }
        public string ForeignKey
        {
            get { return _ForeignKey; }
            set { _ForeignKey = value; }
        }
        public int GridTopId
        {
            get { return _GridTopId; }
            set { _GridTopId = value; }
        }
        /// <summary>
        /// Id here is a separate column from AutoIncrement, and nothing in this class ties the two
        /// together.
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string OnceTime
        {
            get { return _OnceTime; }
            set { _OnceTime = value; }
        }
        public string OnceTimeUnit
        {
            get { return _OnceTimeUnit; }
            set { _OnceTimeUnit = value; }
        }
        public string Frequency
        {
            get { return _Frequency; }
            set { _Frequency = value; }
        }
        public string FrequencyUnit
        {
            get { return _FrequencyUnit; }
            set { _FrequencyUnit = value; }
        }
        public string UseageTime
        {
            get { return _UseageTime; }
            set { _UseageTime = value; }
        }
        public string UsageTImeUnit
        {
            get { return _UsageTImeUnit; }
            set { _UsageTImeUnit = value; }
        }
        public string CheckedType
        {
            get { return _CheckedType; }
            set { _CheckedType = value; }
        }
        public bool HaveChildren
        {
            get { return _HaveChildren; }
            set { _HaveChildren = value; }
        }
        public bool IsTopInput
        {
            get { return _IsTopInput; }
            set { _IsTopInput = value; }
        }
        public bool showPreBtn
        {
            get { return _showPreBtn; }
            set { _showPreBtn = value; }
        }
        public string TableName
        {
            get;
            set;
        }
    }
}
