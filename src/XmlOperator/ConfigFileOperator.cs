/*
 * Loads BaseSettings.xml from the folder of the executing assembly into one in-memory XmlDocument
 * and reads and writes the mixer configuration held under its Configuration root: input signals,
 * output channel types, per-screen settings, bus gains, input, output and fader define bytes,
 * talkback bytes and effects. Each setter builds a fresh element from the values passed in and
 * puts it in place of the child that has the same index attribute. Edits stay in memory until Save
 * writes the whole document back to the same path, and Init reloads the file, dropping any unsaved
 * edits. Getters fill fixed-size arrays, placing items either by their stored index or by document
 * order, and they skip nodes that fail to parse. Every method works on the shared m_xmlBase, which
 * is null after a failed load; the getters that test for this then return false.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;
using SLMixerController;


namespace XmlOperator
{
    /// <summary>
    /// A single shared instance is exposed through Instance, and the private constructor means only
    /// this class can create one, so every caller in the process edits the same document.
    /// </summary>
    public class ConfigFileOperator
    {
        /// <summary>
        /// Created when the type is first initialized, which is when the file is first loaded. A
        /// missing or malformed file leaves m_xmlBase null instead of letting an exception escape
        /// the type initializer.
        /// </summary>
        public static readonly ConfigFileOperator Instance = new ConfigFileOperator();

        /// <summary>
        /// The whole configuration tree, held in memory and shared by every getter and setter. It
        /// is null whenever the last load failed.
        /// </summary>
        private XmlDocument m_xmlBase;
        /// <summary>
        /// Full path of BaseSettings.xml beside the assembly. Both loading and Save use this one
        /// path.
        /// </summary>
        private string m_basePath;
        private ConfigFileOperator()
        {
            // The directory comes from the executing assembly's location, not the current working
            // directory, so the same file is found no matter where the process was started.
            string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            m_basePath = System.IO.Path.Combine(dir,"BaseSettings.xml");

            m_xmlBase = new XmlDocument();
            // A null XmlResolver stops Load from fetching any external DTD or entity that the file
            // refers to.
            m_xmlBase.XmlResolver = null;

            try
            {
                // Any exception from Load, such as a missing file or malformed XML, is caught and
                // the document is dropped. Callers then learn of the failure only through the
                // false returns of the getters that check for null.
                m_xmlBase.Load(m_basePath);
            }
            catch
            {
                this.m_xmlBase = null;
                return;
            }
           
        }
        /// <summary>
        /// Repeats the constructor's load, replacing the in-memory document with the file's current
        /// contents. Any setter changes that have not been saved are lost, so call Save first if
        /// they must be kept.
        /// </summary>
        public void Init()
        {

            string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
          
            m_basePath = System.IO.Path.Combine(dir, "BaseSettings.xml");
            m_xmlBase = new XmlDocument();
            m_xmlBase.XmlResolver = null;

            try
            {
                m_xmlBase.Load(m_basePath);
            }
            catch
            {
                this.m_xmlBase = null;
                return;
            }

        }

        #region 输入配置

        /// <summary>
        /// 将信号的XML添加到InputSettings中
        /// </summary>
        /// <param name="signal">要添加的输入信号</param>
        /// <returns>是否成功添加</returns>
        public bool InputSettings_SetSignal(CSignal signal)
        {
            // 如果文档elements为空 返回
            if (m_xmlBase == null)
            {
                // Without a loaded document nothing is built and nothing changes.
                return false;
            }

            // 通道信号的XML格式
            System.Xml.XmlElement signalX = m_xmlBase.CreateElement("Signal");
            // The index attribute is the key. A later call with the same signal.index replaces
            // this element, and InputSettings_GetAllSignals uses the attribute as the array slot.
            signalX.SetAttribute("index", Convert.ToString(signal.index));
            signalX.SetAttribute("FaderAddr", Convert.ToString(signal.FaderAddress));
            signalX.SetAttribute("name", signal.SignalName + "");
            signalX.SetAttribute("type", Convert.ToString(signal.SignalType));
            signalX.SetAttribute("address", Convert.ToString(signal.SignalAddress));

            // 通道信号属性
            System.Xml.XmlNode p_AudioTrack = m_xmlBase.CreateElement("AudioTrack");
            // The three children are written in a fixed order: AudioTrack, AddVoltage, Position.
            // The readers take them by position through ChildNodes[0..2], not by name, so this
            // order must not change.
            p_AudioTrack.InnerText = Convert.ToString(signal.AudioTrack);
            signalX.AppendChild(p_AudioTrack);

            System.Xml.XmlNode p_AddVoltage = m_xmlBase.CreateElement("AddVoltage");
            p_AddVoltage.InnerText = Convert.ToString(signal.AddVoltage);
            signalX.AppendChild(p_AddVoltage);

            System.Xml.XmlNode p_Position = m_xmlBase.CreateElement("Position");
            p_Position.InnerText = Convert.ToString(signal.Position);
            signalX.AppendChild(p_Position);

            // 找到对应节点并进行修改

            System.Xml.XmlNode parentNode = m_xmlBase.SelectSingleNode("Configuration/InputSettings");

            // Requires that Configuration/InputSettings exists and that every child there carries
            // an index attribute, because the loop reads node.Attributes["index"] directly.
            System.Xml.XmlNode oldNode = null;
            foreach (System.Xml.XmlNode node in parentNode.ChildNodes)
            {
                // Matching compares strings. For example, an attribute written as "03" would not
                // match signal.index 3, and the new element would then be added next to it.
                if (node.Attributes["index"].Value == signal.index.ToString())
                {
                    oldNode = node;
                    break;
                }
            }
            // The old node is removed and the new one is appended, so the updated signal moves to
            // the end of the section. This is harmless here because the readers place signals by
            // their index attribute.
            if (oldNode != null) parentNode.RemoveChild(oldNode);
                parentNode.AppendChild(signalX);
           

            // true only means the element is now in the in-memory document; Save must run to
            // persist it.
            return true;
        }

        /// <summary>
        /// 解析XML中InputSettings节点 
        /// </summary>
        /// <param name="list">通道设置列表</param>
        /// <returns>是否成功</returns>
        public bool InputSettings_GetAllSignals(out CSignal[] list)
        {
            // The array always has 20 slots, and slots without a matching Signal node stay null.
            // The array is also handed back, empty, when the method returns false.
            list = new CSignal[20];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }
        
            // 遍历InputSettings节点
            XmlNodeList NodeList;
            
            NodeList = m_xmlBase.SelectNodes("Configuration/InputSettings/Signal");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    // 缓存遍历到的节点
                    CSignal signal = new CSignal();
                    // A missing attribute or child, non-numeric text, or an index outside 0..19
                    // throws inside the try, and that node is skipped silently. For example, a
                    // Signal with index="20" parses fully, then fails at the array store and adds
                    // nothing.
                    signal.index = Convert.ToInt32(tmp.Attributes["index"].Value);
                    signal.FaderAddress = Convert.ToInt32(tmp.Attributes["FaderAddr"].Value);
                    signal.SignalName = tmp.Attributes["name"].Value.ToString();
                    signal.SignalType = Convert.ToInt32(tmp.Attributes["type"].Value);
                    signal.SignalAddress = Convert.ToInt32(tmp.Attributes["address"].Value);
                    
                    // 获取因素属性
                    signal.AudioTrack = Convert.ToInt32(tmp.ChildNodes[0].InnerText);
                    // ChildNodes[1] has to be AddVoltage. This relies on the child order that
                    // InputSettings_SetSignal and SetScreen write.
                    signal.AddVoltage= Convert.ToInt32(tmp.ChildNodes[1].InnerText);
                    signal.Position  = Convert.ToInt32(tmp.ChildNodes[2].InnerText);
                    // A duplicate index in the file overwrites the earlier slot, so the last such
                    // node in document order wins.
                    list[ signal.index ] = signal;
                }
                catch
                {
                   
                }
            }

            #endregion
            // Returns true even when every node was skipped, so true does not mean any signal was
            // found.
            return true;
        }
        //将xmldoc中的更改保存到xml文件中
        public void Save()
        {
            // Writes the entire in-memory document over BaseSettings.xml. None of the setters
            // change the file on disk until this runs.
            m_xmlBase.Save(m_basePath);
        }
        #region 输出配置
        /// <summary>
        /// 将Output设置添加到BaseSettings.XML文件中
        /// </summary>
        /// <param name="outputs">输出通道类型列表</param>
        /// <returns>是否成功添加</returns>
        public bool OutputSettings_Set(int[] outputs)
        {
            // 如果数组为null或为空 返回
            if (outputs == null || outputs.Length <= 0)
            {
                // A null or empty array writes nothing. Otherwise the method needs a loaded
                // document and an existing Configuration/OutputSettings element.
                return false;
            }

            // Entry i gets index attribute i, so the position in the array is the key. For
            // example, outputs = {5, 7} gives an element with index 0 and Value 5 and one with
            // index 1 and Value 7.
            for (int i = 0; i < outputs.Length; ++i)
            {
                // 创建输出类型项
                System.Xml.XmlElement outid = m_xmlBase.CreateElement("OutPutChannelType");
                outid.SetAttribute("index", Convert.ToString(i));

                System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                value.InnerText = Convert.ToString(outputs[i]);
                outid.AppendChild(value);

                // 找到对应节点并进行修改
                System.Xml.XmlNode outroot = m_xmlBase.SelectSingleNode("Configuration/OutputSettings");

                // The section is looked up again on every pass of the loop, and the linear scan
                // finds the first child whose index matches i.
                System.Xml.XmlNode outnode = null;
                foreach (System.Xml.XmlNode node in outroot.ChildNodes)
                {
                    if (node.Attributes["index"].Value == i.ToString())
                    {
                        outnode = node;
                        break;
                    }
                }
                // Each replacement takes the old entry's place, because GetOutputSettings fills its
                // array in document order, not by the index attribute.
                if (outnode != null) outroot.ReplaceChild(outid, outnode);
                else outroot.AppendChild(outid);
            }

            // Entries already in the file with an index of outputs.Length or more are left as they
            // are.
            return true;
        }

        /// <summary>
        /// 解析XML文件中Outputsettings节点 
        /// </summary>
        /// <param name="outputs">返回读取的输出配置列表</param>
        /// <returns>是否成功</returns>
        public bool GetOutputSettings(out int[] outputs)
        {
            // The 20 slots are filled in document order, not by the index attribute. For example,
            // three OutPutChannelType nodes holding 4, 0 and 9 give outputs[0..2] = 4, 0, 9, with
            // zeros after them.
            outputs = new int[20];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历OutputSettings节点
            XmlNodeList NodeList;
            int i = 0;
            NodeList = m_xmlBase.SelectNodes("Configuration/OutputSettings/OutPutChannelType");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    // A node that fails to parse is skipped without advancing i, so the values
                    // after it move down one slot. A 21st parsed node throws at the store and is
                    // skipped as well.
                    int t = Convert.ToInt32(tmp.ChildNodes[0].InnerText);
                    outputs[i] = t;
                    ++i;
                }
                catch
                {
                }
            }
            return true;
        }

        /// <summary>
        /// 将Screen的XML添加到BaseSettings.XML文件中
        /// </summary>
        /// <param name="i">屏幕序号（1-4）</param>
        /// <param name="screenSettings">要设置的屏幕的值</param>
        /// <returns>是否成功添加</returns>
        public bool SetScreen(int i, CScreen screenSettings)
        {
            // 创建Screen对象
            System.Xml.XmlElement screenX = m_xmlBase.CreateElement("Screen");
            // Any i is written here, but GetScreen only reads screens whose index is 1 to 4.
            screenX.SetAttribute("index", Convert.ToString(i));

            //  fader设置
            System.Xml.XmlElement FaderScreenX = m_xmlBase.CreateElement("FaderScreen");
            screenX.AppendChild(FaderScreenX);
            // Needs screenSettings.Faders to hold at least 20 entries. Each entry becomes an
            // InputChannel with index num and seven children, written in the order GetScreen reads
            // them by position.
            for (int num = 0; num < 20; ++num)
            {
                CInputScreen tempScreen = screenSettings.Faders[num];
                System.Xml.XmlElement InputScreenX = m_xmlBase.CreateElement("InputChannel");
                InputScreenX.SetAttribute("index", Convert.ToString(num));

                System.Xml.XmlElement InputScreenXItem = m_xmlBase.CreateElement("PlayON");
                // Booleans pass through Convert.ToString and come out as True or False, which
                // Convert.ToBoolean in GetScreen parses back.
                InputScreenXItem.InnerText = Convert.ToString(tempScreen.PlayON);
                InputScreenX.AppendChild(InputScreenXItem);

                InputScreenXItem = m_xmlBase.CreateElement("HotLineOn");
                InputScreenXItem.InnerText = Convert.ToString(tempScreen.HotLineOn);
                InputScreenX.AppendChild(InputScreenXItem);

                InputScreenXItem = m_xmlBase.CreateElement("AuxOn");
                InputScreenXItem.InnerText = Convert.ToString(tempScreen.AuxOn);
                InputScreenX.AppendChild(InputScreenXItem);

                InputScreenXItem = m_xmlBase.CreateElement("Settings");
                InputScreenXItem.InnerText = Convert.ToString(tempScreen.Settings);
                InputScreenX.AppendChild(InputScreenXItem);

                InputScreenXItem = m_xmlBase.CreateElement("PreListen");
                InputScreenXItem.InnerText = Convert.ToString(tempScreen.PreListen);
                InputScreenX.AppendChild(InputScreenXItem);

                InputScreenXItem = m_xmlBase.CreateElement("ChannelOn");
                InputScreenXItem.InnerText = Convert.ToString(tempScreen.ChannelOn);
                InputScreenX.AppendChild(InputScreenXItem);

                InputScreenXItem = m_xmlBase.CreateElement("Effect");
                // A null Effect is still written as an element, so the seventh child exists for
                // GetScreen's ChildNodes[6] read.
                if (tempScreen.Effect == null) InputScreenXItem.InnerText = string.Empty;
                else InputScreenXItem.InnerText = Convert.ToString(tempScreen.Effect);
                InputScreenX.AppendChild(InputScreenXItem); 
                
                FaderScreenX.AppendChild(InputScreenX);
            }

            // 通道信号的XML格式
            System.Xml.XmlElement InputSignalsX = m_xmlBase.CreateElement("InputSettings");
            screenX.AppendChild(InputSignalsX);
            // Reads FaderSettings[0..19]. The loop counter num is written as the index attribute
            // instead of the signal's own index field, so the slot a signal sits in decides its
            // key.
            for (int num = 0; num < 20; ++num)
            {
                CSignal signal = screenSettings.FaderSettings[num];

                System.Xml.XmlElement signalX = m_xmlBase.CreateElement("Signal");
                signalX.SetAttribute("index", Convert.ToString(num));
                signalX.SetAttribute("FaderAddr", Convert.ToString(signal.FaderAddress));
                signalX.SetAttribute("name", signal.SignalName + "".ToString());
                signalX.SetAttribute("type", Convert.ToString(signal.SignalType));
                signalX.SetAttribute("address", Convert.ToString(signal.SignalAddress));

                // 通道信号属性
                System.Xml.XmlNode p_AudioTrack = m_xmlBase.CreateElement("AudioTrack");
                p_AudioTrack.InnerText = Convert.ToString(signal.AudioTrack);
                signalX.AppendChild(p_AudioTrack);

                System.Xml.XmlNode p_AddVoltage = m_xmlBase.CreateElement("AddVoltage");
                p_AddVoltage.InnerText = Convert.ToString(signal.AddVoltage);
                signalX.AppendChild(p_AddVoltage);

                System.Xml.XmlNode p_Position = m_xmlBase.CreateElement("Position");
                p_Position.InnerText = Convert.ToString(signal.Position);
                signalX.AppendChild(p_Position);

                // 找到对应节点并进行修改
                System.Xml.XmlNode InputSignalsNode = null;
                // This searches only the element being built in this loop, by the key it writes.
                foreach (System.Xml.XmlNode node in InputSignalsX.ChildNodes)
                {
                    if (node.Attributes["index"].Value == num.ToString())
                    {
                        InputSignalsNode = node;
                        break;
                    }
                }
                if (InputSignalsNode != null) InputSignalsX.RemoveChild(InputSignalsNode);
                InputSignalsX.AppendChild(signalX);

            }

            // 输出通道ID
            {
                // 创建输出类型项
                System.Xml.XmlElement OutputConfigX = m_xmlBase.CreateElement("OutputSettings");
                screenX.AppendChild(OutputConfigX);

                // Every entry of m_OutPutChannelType is written, whatever the array's length, but
                // GetScreen reads back at most 20 of them.
                int[] outputs =screenSettings.m_OutPutChannelType;
                for (int j = 0; j < outputs.Length; ++j)
                {
                    System.Xml.XmlElement outid = m_xmlBase.CreateElement("OutPutChannelType");
                    outid.SetAttribute("index", Convert.ToString(j));

                    System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                    value.InnerText = Convert.ToString(outputs[j]);
                    outid.AppendChild(value);

                    // 找到对应节点并进行修改

                    System.Xml.XmlNode outnode = null;
                    foreach (System.Xml.XmlNode node in OutputConfigX.ChildNodes)
                    {
                        if (node.Attributes["index"].Value == j.ToString())
                        {
                            outnode = node;
                            break;
                        }
                    }
                    // OutputConfigX starts empty and each j is new, so the entries are appended in
                    // index order, which is the order GetScreen reads them.
                    if (outnode != null) OutputConfigX.RemoveChild(outnode);
                    OutputConfigX.AppendChild(outid);
                }

                //  总线设置
                {
                    // Bus children go in the fixed order that GetScreen and GetBusSetting read by
                    // position: PlayAudioGain, HotLineAudioGain, AuxAudioGain, MasterAudioGain,
                    // StudioAudioGain, CtrlAudioGain, SyncMode.
                    CBusSettings busSetting = screenSettings.m_BusSettings;

                    // 创建总线设置
                    System.Xml.XmlElement BusConfigX = m_xmlBase.CreateElement("BusSettings");

                    System.Xml.XmlElement outid = m_xmlBase.CreateElement("PlayAudioGain");
                    outid.InnerText = Convert.ToString(busSetting.PlayAudioGain);
                    BusConfigX.AppendChild(outid);

                    outid = m_xmlBase.CreateElement("HotLineAudioGain");
                    outid.InnerText = Convert.ToString(busSetting.HotLineAudioGain);
                    BusConfigX.AppendChild(outid);

                    outid = m_xmlBase.CreateElement("AuxAudioGain");
                    outid.InnerText = Convert.ToString(busSetting.AuxAudioGain);
                    BusConfigX.AppendChild(outid);

                    outid = m_xmlBase.CreateElement("MasterAudioGain");
                    outid.InnerText = Convert.ToString(busSetting.MasterAudioGain);
                    BusConfigX.AppendChild(outid);

                    outid = m_xmlBase.CreateElement("StudioAudioGain");
                    outid.InnerText = Convert.ToString(busSetting.StudioAudioGain);
                    BusConfigX.AppendChild(outid);

                    outid = m_xmlBase.CreateElement("CtrlAudioGain");
                    outid.InnerText = Convert.ToString(busSetting.CtrlAudioGain);
                    BusConfigX.AppendChild(outid);

                    outid = m_xmlBase.CreateElement("SyncMode");
                    outid.InnerText = Convert.ToString(busSetting.SyncMode);
                    BusConfigX.AppendChild(outid);

                    // A screen's children end up as FaderScreen, InputSettings, OutputSettings,
                    // BusSettings, TalkBackDefine. GetScreen finds each section by name, so their
                    // order among themselves is not relied on.
                    screenX.AppendChild(BusConfigX);
                }
            }

            // 对讲设置
            {
                System.Xml.XmlElement TalkBackConfigX = m_xmlBase.CreateElement("TalkBackDefine");
                screenX.AppendChild(TalkBackConfigX);

                // Every talkback byte is written, but GetScreen keeps only the first four.
                byte[] outputs = screenSettings.m_TalkBackSettings;
                for (int j = 0; j < outputs.Length; ++j)
                {
                    System.Xml.XmlElement outid = m_xmlBase.CreateElement("TalkBackDefineData");
                    outid.SetAttribute("index", Convert.ToString(j));

                    System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                    value.InnerText = Convert.ToString(outputs[j]);
                    outid.AppendChild(value);

                    // 找到对应节点并进行修改

                    System.Xml.XmlNode outnode = null;
                    foreach (System.Xml.XmlNode node in TalkBackConfigX.ChildNodes)
                    {
                        if (node.Attributes["index"].Value == j.ToString())
                        {
                            outnode = node;
                            break;
                        }
                    }
                    if (outnode != null) TalkBackConfigX.RemoveChild(outnode);
                    TalkBackConfigX.AppendChild(outid);
                }
            }
            // 找到要替换的屏节点
            System.Xml.XmlNode screenNode = m_xmlBase.SelectSingleNode("Configuration/ScreenSettings");
            // Requires that Configuration/ScreenSettings exists. The first Screen with the same
            // index is removed and the new one is appended at the end.
            System.Xml.XmlNode deleteNode = null;
            foreach (System.Xml.XmlNode node in screenNode.ChildNodes)
            {
                if (node.Attributes["index"].Value == i.ToString())
                {
                    deleteNode = node;
                    break;
                }
            }
            // 如果找到存在的屏则删除
            if (deleteNode != null) screenNode.RemoveChild(deleteNode);

            // 再将新节点加入
            screenNode.AppendChild(screenX);

            // Returns true without a Save. The new screen exists only in memory until Save is
            // called.
            return true;
        }

        /// <summary>
        /// 解析XML文件中指定屏序所在节点 
        /// </summary>
        /// <param name="ScreenConfig">从XML读取的屏幕设置</param>
        /// <returns>是否成功 true为成功,false表示出错</returns>
        public bool GetScreen(int i, out CScreen ScreenConfig)
        {
            // ScreenConfig is always a new CScreen, even when the method returns false. On a false
            // return its fields hold whatever the CScreen constructor sets.
            ScreenConfig = new CScreen();

            // Only screens 1 to 4 can be read. For example, i = 0 or i = 5 returns false before
            // the document is touched.
            if (i > 4 || i < 1)
            {
                return false;
            }

            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历Screen节点
            XmlNodeList NodeList = m_xmlBase.SelectNodes("Configuration/ScreenSettings/Screen");

            // 找到对应的屏序号
            XmlNode temp = null;
            // The first Screen whose index attribute equals i is used, and any later duplicate is
            // ignored.
            foreach (XmlNode node in NodeList)
            {
                if (node.Attributes["index"].Value == i.ToString())
                {
                    temp = node;
                    break;
                }
            }

            // find
            if (temp != null)
            {
                #region fader设置

                CInputScreen[] tempInputScreen = new CInputScreen[20];
                XmlNode FaderNode = temp.SelectSingleNode("FaderScreen");
                // j counts faders that parsed, not nodes. So a fader's index is its position among
                // the parsed InputChannel nodes, and their index attributes are never read.
                int j = 0;
                if (FaderNode != null)
                {
                    foreach (XmlNode tmp in FaderNode.ChildNodes)
                    {
                        try
                        {
                            CInputScreen fader = new CInputScreen();
                            fader.index = j;
                            // Each of the first six children must parse as a boolean, in any
                            // letter case. Any failure skips the whole fader, and slots after the
                            // last parsed fader stay null.
                            fader.PlayON = Convert.ToBoolean(tmp.ChildNodes[0].InnerText);
                            fader.HotLineOn = Convert.ToBoolean(tmp.ChildNodes[1].InnerText);
                            fader.AuxOn = Convert.ToBoolean(tmp.ChildNodes[2].InnerText);
                            fader.Settings = Convert.ToBoolean(tmp.ChildNodes[3].InnerText);
                            fader.PreListen = Convert.ToBoolean(tmp.ChildNodes[4].InnerText);
                            fader.ChannelOn = Convert.ToBoolean(tmp.ChildNodes[5].InnerText);

                            // Effect is taken as raw text, so what comes back is the element's
                            // InnerText rather than null.
                            fader.Effect = tmp.ChildNodes[6].InnerText;
                          
                            tempInputScreen[j] = fader;
                            j++;
                        }
                        catch
                        {
                        }
                    }
                }
                // Assigned even when FaderScreen is missing, in which case all 20 slots are null.
                ScreenConfig.Faders = tempInputScreen;
                #endregion

                #region 读取通道设置

                CSignal[] list = new CSignal[20];
                NodeList = temp.SelectNodes("InputSettings/Signal");
                if (NodeList != null)
                {
                    foreach (XmlNode tmp in NodeList)
                    {
                        try
                        {
                            CSignal signal = new CSignal();
                          
                            signal.index = Convert.ToInt32(tmp.Attributes["index"].Value);
                            signal.FaderAddress = Convert.ToInt32(tmp.Attributes["FaderAddr"].Value);
                            signal.SignalName = tmp.Attributes["name"].Value.ToString();
                            signal.SignalType = Convert.ToInt32(tmp.Attributes["type"].Value);
                            signal.SignalAddress = Convert.ToInt32(tmp.Attributes["address"].Value);

                            // 获取因素属性
                            signal.AudioTrack = Convert.ToInt32(tmp.ChildNodes[0].InnerText);
                            signal.AddVoltage = Convert.ToInt32(tmp.ChildNodes[1].InnerText);
                            signal.Position = Convert.ToInt32(tmp.ChildNodes[2].InnerText);

                            // Placed by the index attribute, as in InputSettings_GetAllSignals. An
                            // index outside 0..19 throws at this store and that signal is dropped.
                            list[signal.index] = signal;
                        }
                        catch
                        {
                        }
                    }
                    // Assigned only inside the NodeList check; otherwise FaderSettings keeps
                    // whatever the new CScreen holds.
                    ScreenConfig.FaderSettings = list;
                }
                #endregion

                #region 读取输出设置
                // Output types are read in document order into 20 slots, following the same rules
                // as GetOutputSettings.
                j = 0;
                int[] outputs = new int[20];
                
                NodeList = temp.SelectNodes("OutputSettings/OutPutChannelType");
                if (NodeList != null)
                {
                    foreach (XmlNode tmp in NodeList)
                    {
                        try
                        {
                            int t = Convert.ToInt32(tmp.ChildNodes[0].InnerText);
                            outputs[j] = t;
                            ++j;
                        }
                        catch
                        {
                        }
                    }
                    ScreenConfig.m_OutPutChannelType = outputs;
                }

                // bus
                CBusSettings outputBus = new CBusSettings();
                
                // Bus values are read by child position and outside any try block. A BusSettings
                // with fewer than seven children, or a gain outside the sbyte range -128..127,
                // throws out of GetScreen instead of returning false.
                XmlNode BusNode = temp.SelectSingleNode("BusSettings");
                if (BusNode != null)
                {
                    outputBus.PlayAudioGain = Convert.ToSByte(BusNode.ChildNodes[0].InnerText);
                    outputBus.HotLineAudioGain = Convert.ToSByte(BusNode.ChildNodes[1].InnerText);
                    outputBus.AuxAudioGain = Convert.ToSByte(BusNode.ChildNodes[2].InnerText);
                    outputBus.MasterAudioGain = Convert.ToSByte(BusNode.ChildNodes[3].InnerText);
                    outputBus.StudioAudioGain = Convert.ToSByte(BusNode.ChildNodes[4].InnerText);
                    outputBus.CtrlAudioGain = Convert.ToSByte(BusNode.ChildNodes[5].InnerText);
                    outputBus.SyncMode = Convert.ToInt32(BusNode.ChildNodes[6].InnerText);
                }
                // Assigned even without a BusSettings node, in which case it holds a default
                // CBusSettings.
                ScreenConfig.m_BusSettings = outputBus;
                #endregion

                #region 读取TalkBack

                j = 0;
                // Only four talkback bytes are kept. A fifth parsed entry throws at the store and
                // is skipped.
                byte[] TalkBackData = new byte[4];
               
                NodeList = temp.SelectNodes("TalkBackDefine/TalkBackDefineData");
                if (NodeList != null)
                {
                    foreach (XmlNode tmp in NodeList)
                    {
                        try
                        {
                            // Convert.ToByte accepts 0..255. Any other text skips the entry
                            // without advancing j.
                            int t = Convert.ToByte(tmp.ChildNodes[0].InnerText);
                            TalkBackData[j] = (byte)t;
                            ++j;
                        }
                        catch
                        {
                        }
                    }
                    ScreenConfig.m_TalkBackSettings = TalkBackData;
                }
                #endregion

                // true means the screen node was found, even if some or all of its entries were
                // skipped.
                return true;
            }

            // Reached when no Screen node has index i; ScreenConfig is then the bare new CScreen.
            return false;
        }

        /// <summary>
        /// 将总线设置写入XML
        /// </summary>
        /// <param name="Bus">总线设置</param>
        /// <returns>是否成功</returns>
        public bool BusSetting_set(CBusSettings Bus)
        {
            // 创建总线设置
            System.Xml.XmlElement BusConfigX = m_xmlBase.CreateElement("BusSettings");

            // Writes the same seven children, in the same order, as the BusSettings inside
            // SetScreen, because GetBusSetting reads them by position.
            System.Xml.XmlElement outid = m_xmlBase.CreateElement("PlayAudioGain");
            outid.InnerText = Convert.ToString(Bus.PlayAudioGain);
            BusConfigX.AppendChild(outid);

            outid = m_xmlBase.CreateElement("HotLineAudioGain");
            outid.InnerText = Convert.ToString(Bus.HotLineAudioGain);
            BusConfigX.AppendChild(outid);

            outid = m_xmlBase.CreateElement("AuxAudioGain");
            outid.InnerText = Convert.ToString(Bus.AuxAudioGain);
            BusConfigX.AppendChild(outid);

            outid = m_xmlBase.CreateElement("MasterAudioGain");
            outid.InnerText = Convert.ToString(Bus.MasterAudioGain);
            BusConfigX.AppendChild(outid);

            outid = m_xmlBase.CreateElement("StudioAudioGain");
            outid.InnerText = Convert.ToString(Bus.StudioAudioGain);
            BusConfigX.AppendChild(outid);
            
            outid = m_xmlBase.CreateElement("CtrlAudioGain");
            outid.InnerText = Convert.ToString(Bus.CtrlAudioGain);
            BusConfigX.AppendChild(outid);
            
            outid = m_xmlBase.CreateElement("SyncMode");
            outid.InnerText = Convert.ToString(Bus.SyncMode);
            BusConfigX.AppendChild(outid);

            // 找到对应节点并进行修改
            System.Xml.XmlNode parentNode = m_xmlBase.SelectSingleNode("Configuration");

            // The path starts at the root's Configuration element, so only the root-level
            // BusSettings is matched and the ones inside screens are left alone. The replacement
            // is appended at the end of Configuration, which must exist.
            System.Xml.XmlNode oldNode = m_xmlBase.SelectSingleNode("Configuration/BusSettings");

            if (oldNode != null) parentNode.RemoveChild(oldNode);
            parentNode.AppendChild(BusConfigX);


            return true;
        }

        /// <summary>
        /// 解析XML文件中总线设计信息 
        /// </summary>
        /// <param name="Bus">从XML读取的总线设置</param>
        /// <returns>是否成功 true为成功,false表示出错</returns>
        public bool GetBusSetting(out CBusSettings Bus)
        {
            // Either returns true or throws. A missing document, a missing BusSettings, fewer than
            // seven children or a gain outside the sbyte range raises an exception rather than a
            // false return. CBusSettings is a value type, so its fields are set one by one
            // directly on the out parameter.
            XmlNode BusNode = m_xmlBase.SelectSingleNode("Configuration/BusSettings");

            Bus.PlayAudioGain =Convert.ToSByte(BusNode.ChildNodes[0].InnerText);
            Bus.HotLineAudioGain = Convert.ToSByte(BusNode.ChildNodes[1].InnerText);
            Bus.AuxAudioGain = Convert.ToSByte(BusNode.ChildNodes[2].InnerText);
            Bus.MasterAudioGain = Convert.ToSByte(BusNode.ChildNodes[3].InnerText);
            Bus.StudioAudioGain = Convert.ToSByte(BusNode.ChildNodes[4].InnerText);
            Bus.CtrlAudioGain = Convert.ToSByte(BusNode.ChildNodes[5].InnerText);
            Bus.SyncMode = Convert.ToInt32(BusNode.ChildNodes[6].InnerText);
          
            return true;
        }
        #endregion
        #region 输入通道
        /// <summary>
        /// 将Input的XML添加到BaseSettings.XML文件中
        /// </summary>
        /// <param name="outputs">输入定义列表</param>
        /// <returns>是否成功添加</returns>
        public bool InputDefine_Set(byte[] outputs)
        {
            // 如果数组为null或为空 返回
            if (outputs == null || outputs.Length <= 0)
            {
                return false;
            }

            // m_xmlBase isn't checked for null, and Configuration/InputDefine must exist. Each
            // entry is replaced in place because GetInputDefine reads in document order.
            for (int i = 0; i < outputs.Length; ++i)
            {
                // 创建输入定义项
                System.Xml.XmlElement outid = m_xmlBase.CreateElement("InputDefineData");
                // Entry i gets index attribute i, the same keying that OutputSettings_Set uses.
                outid.SetAttribute("index", Convert.ToString(i));

                System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                value.InnerText = Convert.ToString(outputs[i]);
                outid.AppendChild(value);

                // 找到对应节点并进行修改
                System.Xml.XmlNode outroot = m_xmlBase.SelectSingleNode("Configuration/InputDefine");

                System.Xml.XmlNode outnode = null;
                foreach (System.Xml.XmlNode node in outroot.ChildNodes)
                {
                    if (node.Attributes["index"].Value == i.ToString())
                    {
                        outnode = node;
                        break;
                    }
                }
                if (outnode != null) outroot.ReplaceChild(outid, outnode);
                else outroot.AppendChild(outid);
            }

            // Entries already in the file with an index of outputs.Length or more stay in place.
            return true;
        }
        /// <summary>
        /// 解析XML文件中InputDefine节点 
        /// </summary>
        /// <param name="InputDefineData">返回读取的输入定义列表</param>
        /// <returns>是否成功</returns>
        public bool GetInputDefine(out byte[] InputDefineData)
        {
            // Five slots filled in document order. Entries after the fifth throw at the store and
            // are skipped, as are values that are not a byte from 0 to 255.
            InputDefineData = new byte[5];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历InputDefine节点
            XmlNodeList NodeList ;
            int i = 0;
            NodeList = m_xmlBase.SelectNodes("Configuration/InputDefine/InputDefineData");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    // Convert.ToByte already returns a byte. Widening it to int and casting it
                    // back leaves the value unchanged.
                    int t = Convert.ToByte(tmp.ChildNodes[0].InnerText);
                    InputDefineData[i] = (byte)t;
                    ++i;
                }
                catch
                {
                }
            }
            return true;
        }
        #endregion
        #region 输出通道
        /// <summary>
        /// 将Output的XML添加到BaseSettings.XML文件中
        /// </summary>
        /// <param name="outputs">输出定义列表</param>
        /// <returns>是否成功添加</returns>
        public bool OutputDefine_Set(byte[] outputs)
        {
            // 如果数组为null或为空 返回
            if (outputs == null || outputs.Length <= 0)
            {
                return false;
            }

            for (int i = 0; i < outputs.Length; ++i)
            {
                // 创建输出类型项
                System.Xml.XmlElement outid = m_xmlBase.CreateElement("OutputDefineData");
                // Follows the same scheme as InputDefine_Set, under Configuration/OutputDefine,
                // which must exist in a loaded document.
                outid.SetAttribute("index", Convert.ToString(i));

                System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                value.InnerText = Convert.ToString(outputs[i]);
                outid.AppendChild(value);

                // 找到对应节点并进行修改
                System.Xml.XmlNode outroot = m_xmlBase.SelectSingleNode("Configuration/OutputDefine");

                System.Xml.XmlNode outnode = null;
                foreach (System.Xml.XmlNode node in outroot.ChildNodes)
                {
                    if (node.Attributes["index"].Value == i.ToString())
                    {
                        outnode = node;
                        break;
                    }
                }
                // Replacing the entry in place keeps each value in its slot for GetOutputDefine,
                // which reads in document order.
                if (outnode != null) outroot.ReplaceChild(outid, outnode);
                else outroot.AppendChild(outid);
            }

            return true;
        }
        /// <summary>
        /// 解析XML文件中OutputDefine节点 
        /// </summary>
        /// <param name="OutputDefineData">返回读取的输出定义列表</param>
        /// <returns>是否成功</returns>
        public bool GetOutputDefine(out byte[] OutputDefineData)
        {
            // Five slots filled in document order; a node that fails to parse does not advance i.
            OutputDefineData = new byte[5];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历OutputDefine节点
            XmlNodeList NodeList;
            int i = 0;
            NodeList = m_xmlBase.SelectNodes("Configuration/OutputDefine/OutputDefineData");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    int t = Convert.ToByte(tmp.ChildNodes[0].InnerText);
                    OutputDefineData[i] = (byte)t;
                    ++i;
                }
                catch
                {
                }
            }
            return true;
        }
        #endregion
        #region 面板fader
        /// <summary>
        /// 将Fader的XML添加到BaseSettings.XML文件中
        /// </summary>
        /// <param name="outputs">Fader定义列表</param>
        /// <returns>是否成功添加</returns>
        public bool FaderDefine_Set(byte[] outputs)
        {
            // 如果数组为null或为空 返回
            if (outputs == null || outputs.Length <= 0)
            {
                return false;
            }

            for (int i = 0; i < outputs.Length; ++i)
            {
                // 创建Fader定义项
                System.Xml.XmlElement outid = m_xmlBase.CreateElement("FaderDefineData");
                // Follows the same index-keyed scheme under Configuration/FaderDefine, which must
                // exist in a loaded document.
                outid.SetAttribute("index", Convert.ToString(i));

                System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                value.InnerText = Convert.ToString(outputs[i]);
                outid.AppendChild(value);

                // 找到对应节点并进行修改
                System.Xml.XmlNode outroot = m_xmlBase.SelectSingleNode("Configuration/FaderDefine");

                System.Xml.XmlNode outnode = null;
                foreach (System.Xml.XmlNode node in outroot.ChildNodes)
                {
                    if (node.Attributes["index"].Value == i.ToString())
                    {
                        outnode = node;
                        break;
                    }
                }
                // Replacing the entry in place keeps document order equal to index order for
                // GetFaderDefine.
                if (outnode != null) outroot.ReplaceChild(outid, outnode);
                else outroot.AppendChild(outid);
            }

            return true;
        }
        /// <summary>
        /// 解析XML文件中FaderDefine节点 
        /// </summary>
        /// <param name="FaderDefineData">返回读取的Fader定义列表</param>
        /// <returns>是否成功</returns>
        public bool GetFaderDefine(out byte[] FaderDefineData)
        {
            // Five slots filled in document order; a sixth parsed entry or a non-byte value is
            // skipped.
            FaderDefineData = new byte[5];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历FaderDefine节点
            XmlNodeList NodeList;
            int i = 0;
            NodeList = m_xmlBase.SelectNodes("Configuration/FaderDefine/FaderDefineData");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    int t = Convert.ToByte(tmp.ChildNodes[0].InnerText);
                    FaderDefineData[i] = (byte)t;
                    ++i;
                }
                catch
                {
                }
            }
            return true;
        }
        #endregion

        #region 对讲设置
        /// <summary>
        /// 对讲设置
        /// </summary>
        /// <param name="TalkBackData">对讲设置列表</param>
        /// <returns>是否成功添加</returns>
        public bool TalkBackDefine_Set(byte[] TalkBackData)
        {
            // 如果数组为null或为空 返回
            if (TalkBackData == null || TalkBackData.Length <= 0)
            {
                return false;
            }

            for (int i = 0; i < TalkBackData.Length; ++i)
            {
                // 创建对讲设置项
                System.Xml.XmlElement outid = m_xmlBase.CreateElement("TalkBackDefineData");
                // Writes the root-level TalkBackDefine. SetScreen writes a separate TalkBackDefine
                // inside each Screen, and that one is not touched here.
                outid.SetAttribute("index", Convert.ToString(i));

                System.Xml.XmlNode value = m_xmlBase.CreateElement("Value");
                value.InnerText = Convert.ToString(TalkBackData[i]);
                outid.AppendChild(value);

                // 找到对应节点并进行修改
                System.Xml.XmlNode outroot = m_xmlBase.SelectSingleNode("Configuration/TalkBackDefine");

                System.Xml.XmlNode outnode = null;
                foreach (System.Xml.XmlNode node in outroot.ChildNodes)
                {
                    if (node.Attributes["index"].Value == i.ToString())
                    {
                        outnode = node;
                        break;
                    }
                }
                // Replacing the entry in place keeps GetTalkBackDefine's document-order read
                // aligned with the index attribute.
                if (outnode != null) outroot.ReplaceChild(outid, outnode);
                else outroot.AppendChild(outid);
            }

            return true;
        }
        /// <summary>
        /// 对讲设置
        /// </summary>
        /// <param name="TalkBackDefineData">返回读取的对讲设置列表</param>
        /// <returns>是否成功</returns>
        public bool GetTalkBackDefine(out byte[] TalkBackDefineData)
        {
            // Four slots, the same count GetScreen keeps for each screen's talkback bytes.
            TalkBackDefineData = new byte[4];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历TalkBackDefine节点
            XmlNodeList NodeList;
            int i = 0;
            NodeList = m_xmlBase.SelectNodes("Configuration/TalkBackDefine/TalkBackDefineData");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    int t = Convert.ToByte(tmp.ChildNodes[0].InnerText);
                    TalkBackDefineData[i] = (byte)t;
                    ++i;
                }
                catch
                {
                }
            }
            return true;
        }
        #endregion

        #region 音效
        /// <summary>
        /// 将音效的XML添加到EffectSettings中
        /// </summary>
        /// <param name="effect">要添加的音效设置</param>
        /// <returns>是否成功添加</returns>
        public bool EffectSettings_SetEffect(CEffect effect)
        {
            // 如果文档elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 音效的XML格式
            System.Xml.XmlElement effectX = m_xmlBase.CreateElement("Effect");
            // effect.index is the key for replacement here and the array slot in
            // EffectSettings_GetAllEffects, which holds only 0..3.
            effectX.SetAttribute("index", Convert.ToString(effect.index));
            // Every setting is stored as an attribute rather than a child element, so the reader
            // fetches each one by name and attribute order does not matter.
            effectX.SetAttribute("Reg1DbValue", Convert.ToString(effect.Registry1DbValue));
            effectX.SetAttribute("Reg1FreqValue", Convert.ToString(effect.Registry1FreqValue));
            effectX.SetAttribute("Reg2DbValue", Convert.ToString(effect.Registry2DbValue));
            effectX.SetAttribute("Reg2FreqValue", Convert.ToString(effect.Registry2FreqValue));
            effectX.SetAttribute("Reg3DbValue", Convert.ToString(effect.Registry3DbValue));
            effectX.SetAttribute("Reg3FreqValue", Convert.ToString(effect.Registry3FreqValue));
            effectX.SetAttribute("Reg4DbValue", Convert.ToString(effect.Registry4DbValue));
            effectX.SetAttribute("Reg4FreqValue", Convert.ToString(effect.Registry4FreqValue));
            effectX.SetAttribute("Reg5DbValue", Convert.ToString(effect.Registry5DbValue));
            effectX.SetAttribute("Reg5FreqValue", Convert.ToString(effect.Registry5FreqValue));

            effectX.SetAttribute("AudioGain", Convert.ToString(effect.AudioGain));
            effectX.SetAttribute("DirectPass", Convert.ToString(effect.DirectPass));
            effectX.SetAttribute("Point1InValue", Convert.ToString(effect.Point1InValue));
            effectX.SetAttribute("Point1OutValue", Convert.ToString(effect.Point1OutValue));
            effectX.SetAttribute("Point2InValue", Convert.ToString(effect.Point2InValue));
            effectX.SetAttribute("Point2OutValue", Convert.ToString(effect.Point2OutValue));

            effectX.SetAttribute("Point3InValue", Convert.ToString(effect.Point3InValue));
            effectX.SetAttribute("Point3OutValue", Convert.ToString(effect.Point3OutValue));
            effectX.SetAttribute("Point4InValue", Convert.ToString(effect.Point4InValue));
            effectX.SetAttribute("Point4OutValue", Convert.ToString(effect.Point4OutValue));
            effectX.SetAttribute("Point5InValue", Convert.ToString(effect.Point5InValue));
            effectX.SetAttribute("Point5OutValue", Convert.ToString(effect.Point5OutValue));

            effectX.SetAttribute("StartTime", Convert.ToString(effect.StartTime));
            effectX.SetAttribute("FreeTime", Convert.ToString(effect.FreeTime));

          // 找到对应节点并进行修改
            System.Xml.XmlNode parentNode = m_xmlBase.SelectSingleNode("Configuration/EffectSettings");

            // Requires that Configuration/EffectSettings exists and that each child there has an
            // index attribute.
            System.Xml.XmlNode oldNode = null;
            foreach (System.Xml.XmlNode node in parentNode.ChildNodes)
            {
                if (node.Attributes["index"].Value == effect.index.ToString())
                {
                    oldNode = node;
                    break;
                }
            }
            // Removing the old node and appending the new one moves the updated effect to the end.
            // This is harmless because the reader places effects by their index.
            if (oldNode != null) parentNode.RemoveChild(oldNode);
            parentNode.AppendChild(effectX);


            return true;
        }

        /// <summary>
        /// 解析XML中EffectSettings节点 
        /// </summary>
        /// <param name="list">音效设置列表</param>
        /// <returns>是否成功</returns>
        public bool EffectSettings_GetAllEffects(out CEffect[] list)
        {
            // Four slots, one for each effect index from 0 to 3; any index with no node stays
            // null.
            list = new CEffect[4];
            // 如果文档Elements为空 返回
            if (m_xmlBase == null)
            {
                return false;
            }

            // 遍历EffectSettings节点
            XmlNodeList NodeList;
            int j = 0;

            NodeList = m_xmlBase.SelectNodes("Configuration/EffectSettings/Effect");
            foreach (XmlNode tmp in NodeList)
            {
                try
                {
                    // 缓存遍历到的节点
                    CEffect effect = new CEffect();
                    // Db values and AudioGain parse as sbyte (-128..127); frequencies, points and
                    // DirectPass parse as byte (0..255); times parse as int. A value out of its
                    // range, or any missing attribute, skips that effect.
                    effect.index = Convert.ToInt32(tmp.Attributes["index"].Value);
                    effect.Registry1DbValue = Convert.ToSByte(tmp.Attributes["Reg1DbValue"].Value);
                    effect.Registry1FreqValue = Convert.ToByte(tmp.Attributes["Reg1FreqValue"].Value);
                    effect.Registry2DbValue = Convert.ToSByte(tmp.Attributes["Reg2DbValue"].Value);
                    effect.Registry2FreqValue = Convert.ToByte(tmp.Attributes["Reg2FreqValue"].Value);
                    effect.Registry3DbValue = Convert.ToSByte(tmp.Attributes["Reg3DbValue"].Value);
                    effect.Registry3FreqValue = Convert.ToByte(tmp.Attributes["Reg3FreqValue"].Value);
                    effect.Registry4DbValue = Convert.ToSByte(tmp.Attributes["Reg4DbValue"].Value);
                    effect.Registry4FreqValue = Convert.ToByte(tmp.Attributes["Reg4FreqValue"].Value);
                    effect.Registry5DbValue = Convert.ToSByte(tmp.Attributes["Reg5DbValue"].Value);
                    effect.Registry5FreqValue = Convert.ToByte(tmp.Attributes["Reg5FreqValue"].Value);

                    effect.AudioGain = Convert.ToSByte(tmp.Attributes["AudioGain"].Value);
                    effect.DirectPass = Convert.ToByte(tmp.Attributes["DirectPass"].Value);
                    effect.Point1InValue = Convert.ToByte(tmp.Attributes["Point1InValue"].Value);
                    effect.Point1OutValue = Convert.ToByte(tmp.Attributes["Point1OutValue"].Value);
                    effect.Point2InValue = Convert.ToByte(tmp.Attributes["Point2InValue"].Value);
                    effect.Point2OutValue = Convert.ToByte(tmp.Attributes["Point2OutValue"].Value);
                    effect.Point3InValue = Convert.ToByte(tmp.Attributes["Point3InValue"].Value);
                    effect.Point3OutValue = Convert.ToByte(tmp.Attributes["Point3OutValue"].Value);
                    effect.Point4InValue = Convert.ToByte(tmp.Attributes["Point4InValue"].Value);
                    effect.Point4OutValue = Convert.ToByte(tmp.Attributes["Point4OutValue"].Value);
                    effect.Point5InValue = Convert.ToByte(tmp.Attributes["Point5InValue"].Value);
                    effect.Point5OutValue = Convert.ToByte(tmp.Attributes["Point5OutValue"].Value);

                    effect.StartTime = Convert.ToInt32(tmp.Attributes["StartTime"].Value);
                    effect.FreeTime = Convert.ToInt32(tmp.Attributes["FreeTime"].Value);

                    // An index of 4 or more throws here after the whole node has parsed, so that
                    // effect is dropped. For a duplicate index, the later node wins.
                    list[effect.index] = effect;
                    j++;
                }
                catch
                {

                }
            }


            // Returns true whenever a document is loaded, even if no effect was stored.
            return true;
        }
    
        #endregion
    }
}
