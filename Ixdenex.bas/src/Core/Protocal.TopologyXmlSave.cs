/*
 * Writes a device's topology to an XML file, and turns struct-like objects into XElement trees by
 * reflection. SaveToXmlFile looks up the device by IP, puts summary counts on a "topo" root,
 * groups vertices under "control" elements keyed by CIndex, and gives each vertex a "proc" child
 * whose "property" element is filled by DataToXml. StructToXEle recurses over public fields, and
 * GetEle wraps one value in a named element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// The result is named after the runtime type, with one child per public field. Primitive
        /// fields become text children. Enum fields, enum arrays, null fields and non-array
        /// reference fields such as strings add nothing.
        /// </summary>
        public static XElement StructToXEle(object tstruct)
        {
            Type rstt = tstruct.GetType();
            XElement XStruct = new XElement(rstt.Name);
            FieldInfo[] fieldInfo = rstt.GetFields();
            foreach (FieldInfo _FieldInfo in fieldInfo)
            {
                XElement XEle = new XElement(_FieldInfo.Name);
                object value = _FieldInfo.GetValue(tstruct);
                if (value is ValueType)
                {
                    if (value is Enum)
                        continue;
                    else if (value.GetType().IsPrimitive)
                    {
                        XEle.Value = value.ToString();
                        XStruct.Add(XEle);
                    }
                    else
                    {
                        // A nested struct is added under its own type name, not the field name, so
                        // its field name is lost.
                        XStruct.Add(StructToXEle(value));//结构体迭代
                    }
                }
                else if (value is Array)//数组处理
                {
                    // Boxes every element into an object array so elements of any array type can
                    // be read the same way.
                    object[] valArray = new object[(value as Array).Length];
                    for (int i = 0; i < valArray.Length; i++)
                        valArray[i] = (value as Array).GetValue(i);
                    // Empty arrays add nothing. Only the first element's type picks the branch for
                    // the whole array.
                    if (valArray != null && valArray.Length > 0)
                        if (valArray[0] is Enum)
                            continue;
                        else if (valArray[0].GetType().IsPrimitive == true)//基础类型
                        {
                            // For int[]{1,2,3} the loop builds "1,2,3," with a trailing comma, and
                            // that string becomes the field's text.
                            string strelements = "";
                            for (int i = 0; i < valArray.Length; i++)
                                strelements += valArray[i] + ",";

                            XEle.Value = strelements;
                            XStruct.Add(XEle);
                        }
                        else
                        {
                            // Non-primitive elements are added as direct siblings under the
                            // struct's element, each named after its type, with no wrapper for the
                            // field.
                            for (int i = 0; i < valArray.Length; i++)
                                XStruct.Add(StructToXEle(valArray[i]));
                        }
                }
            }
            return XStruct;
        }

        /// <summary>
        /// Returns false and writes nothing when GetDevInfo fails. Otherwise it overwrites filePath
        /// and returns true, and exceptions from Save are not caught.
        /// </summary>
        public static bool SaveToXmlFile(IPAddress devIp, string filePath)
        {
            SubDevice.devinfo si;
            if (SubDevice.GetDevInfo(devIp, out si))
            {
                XDocument doc = new XDocument();
                var topo = new XElement("topo");
                Topo_S.topoGraph_t _topologicalStruct = si.topomatStruct.TopoFileData;
                topo.SetAttributeValue("key", _topologicalStruct.Topokey.ToString());
                // This counts every vertex, including those skipped below because their PType is
                // not in TypeDic.
                topo.SetAttributeValue("proc", _topologicalStruct.VertexArray.Length.ToString());
                topo.SetAttributeValue("dev", _topologicalStruct.TotalDevNum.ToString());
                topo.SetAttributeValue("dsp", _topologicalStruct.TotalDspNum.ToString());
                topo.SetAttributeValue("elem", _topologicalStruct.ElementNum.ToString());
                XElement control = null;
                for (int i = 0; i < _topologicalStruct.VertexArray.Length; i++)
                {
                    // Vertices of unknown PType are left out of the file entirely.
                    if (VertexCollection.TypeDic.ContainsKey(_topologicalStruct.VertexArray[i].PType))
                    {
                        // The ids are re-read on each pass so that each CIndex gets one control.
                        // For vertices with CIndex 2, 5, 2, two controls are made and the third
                        // proc joins id 2.
                        List<XAttribute> atts = topo.Elements("control").Attributes("id").ToList();
                        if (!atts.Exists(new Predicate<XAttribute>(d => Convert.ToInt32(d.Value) == _topologicalStruct.VertexArray[i].CIndex)))
                        {
                            control = new XElement("control");
                            control.SetAttributeValue("id", _topologicalStruct.VertexArray[i].CIndex.ToString());
                            // Geometry and i/o attributes are written as zero placeholders.
                            control.SetAttributeValue("x", "0");
                            control.SetAttributeValue("y", "0");
                            control.SetAttributeValue("w", "0");
                            control.SetAttributeValue("h", "0");
                            control.SetAttributeValue("i", "0");
                            control.SetAttributeValue("o", "0");
                            // The label comes from the PType of the first vertex seen with this
                            // CIndex.
                            control.SetAttributeValue("lable", _topologicalStruct.VertexArray[i].PType.ToString());
                            topo.Add(control);
                        }
                        else
                        {
                            control = topo.Elements("control").First(e => Convert.ToInt32(e.Attribute("id").Value) == _topologicalStruct.VertexArray[i].CIndex);
                        }
                        // When the CIndex already exists, control points at the element whose
                        // id matches, so the proc joins that element.
                        if (control != null)
                        {
                            var proc = new XElement("proc");
                            proc.SetAttributeValue("id", _topologicalStruct.VertexArray[i].PIndex);
                            proc.SetAttributeValue("type", ((int)_topologicalStruct.VertexArray[i].PType).ToString());
                            // The fixed-size byte buffers are decoded with the system default
                            // encoding, and padding NULs are stripped so only the text is written.
                            proc.SetAttributeValue("input", Encoding.Default.GetString(_topologicalStruct.VertexArray[i].InputChannel).Replace("\0", ""));
                            proc.SetAttributeValue("output", Encoding.Default.GetString(_topologicalStruct.VertexArray[i].OutChannel).Replace("\0", ""));
                            proc.SetAttributeValue("pos", _topologicalStruct.VertexArray[i].Position.ToString());
                            proc.SetAttributeValue("dsp", ((int)_topologicalStruct.VertexArray[i].DspIndex).ToString());
                            proc.SetAttributeValue("channel", _topologicalStruct.VertexArray[i].PhyChann.ToString());
                            XElement property = new XElement("property");
                            // Passed by ref, although the element is only filled in place and then
                            // added below.
                            DataToXml(ref property, _topologicalStruct.VertexArray[i]);
                            proc.Add(property);
                            control.Add(proc);
                        }
                    }
                }
                doc.Add(topo);
                doc.Save(filePath);
                return true;
            }
            return false;

        }
        /// <summary>
        /// SetValue converts the value to element text, so non-string values are stored in their
        /// text form.
        /// </summary>
        private static XElement GetEle(XName xname, object val)
        {
            XElement re = new XElement(xname);
            re.SetValue(val);
            return re;
        }
    }
}
