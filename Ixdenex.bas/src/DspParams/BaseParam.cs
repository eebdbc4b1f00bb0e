/*
 * Base for DSP parameter blocks. The default constructor runs the virtual InitParam so a subclass
 * can set itself up, while the protected copy constructor copies only the shared identity fields
 * and leaves setup to the subclass. The compile field list is built lazily through the overridable
 * GetAllCompileFiledInfo.
 */
using System;
using System.Collections.Generic;
using Ixdenex.bas.NetData;
using System.Xml.Serialization;

namespace Ixdenex.bas.DspParams {
    [Serializable]
    public class BaseParam : NotifyData, ICloneable {
        /// <summary>
        /// Built on first access and then cached. A copy builds its own list, so its entries
        /// point at the copy's Param.
        /// </summary>
        private List<NotifyValueInfo> compileFiledList;

        /// <summary>
        /// InitParam runs here, after a subclass's field initializers but before its own
        /// constructor body.
        /// </summary>
        public BaseParam() {
            this.InitParam();
        }

        public virtual void InitParam() {
        }

        /// <summary>
        /// The default returns a boxed 0; subclasses return their own structure.
        /// </summary>
        public override object FillAudioStruct() {
            return 0;
        }

        public override void FillParams(object Aud_struct) {
        }

        public virtual void SetParamValue(BaseParam param) {
        }

        /// <summary>
        /// Each entry returned by InitCompileDic is pointed at this instance, so a list never
        /// refers to another block.
        /// </summary>
        protected virtual List<NotifyValueInfo> GetAllCompileFiledInfo() {
            var allCompileFieldInfo = this.InitCompileDic(new List<int>(), CompileFiledType.Simple);
            allCompileFieldInfo.ForEach(info => info.Param = this);

            return allCompileFieldInfo;
        }

        public string Name { get; set; }

        [XmlIgnore()]
        public List<NotifyValueInfo> CompileFiledList {
            get {
                if(this.compileFiledList == null) this.compileFiledList = this.GetAllCompileFiledInfo();
                return this.compileFiledList;
            }
        }

        public int CompileIndex { get; set; }

        public int CompileType { get; set; }

        public int ChnnIndex { get; set; }

        protected BaseParam(BaseParam param) {
            this.Name = param.Name;
            this.Path = param.Path;
            this.CompileIndex = param.CompileIndex;
            this.CompileType = param.CompileType;
            this.ChnnIndex = param.ChnnIndex;
            this.BytesData = param.BytesData;
            // The cached list is not shared; the copy rebuilds its own on first access.
            this.compileFiledList = null;
        }

        public virtual object Clone() {
            return new BaseParam(this);
        }
    }
}
