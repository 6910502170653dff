namespace SLMixerController
{
    /// <summary>
    /// Gains are signed dB values held in one byte each. SyncMode is 0 for internal, 1 for external
    /// and 2 for none.
    /// </summary>
    public struct CBusSettings
    {
        public sbyte PlayAudioGain;							//0 db 播出通道增益
        public sbyte HotLineAudioGain;						//0 db 热线通道增益
        public sbyte AuxAudioGain;							//0 db Aux通道增益
        public sbyte MasterAudioGain;							//0 db Master通道增益
        public sbyte StudioAudioGain;							//0 db 演播室回授增益
        public sbyte CtrlAudioGain;							//0 db  控制室回授增益
        public int SyncMode;								//0:内同步 1：外同步 2：无同步	
    }

    /// <summary>
    /// One filter's settings, held as five named gain/frequency pairs and five named curve points
    /// rather than arrays, so each one is set by name.
    /// </summary>
    public struct CEffect
    {
        public int index;									// 滤波器索引
        public sbyte Registry1DbValue;						// 数值：-20-20	滤波器频点1增益
        public byte Registry1FreqValue;						// 数值：400-8000频点1频率
        public sbyte Registry2DbValue;						// 数值：-20-20	滤波器频点2增益
        public byte Registry2FreqValue;						// 数值：400-8000频点2频率
        public sbyte Registry3DbValue;						// 数值：-20-20	滤波器频点3增益
        public byte Registry3FreqValue;						// 数值：400-8000频点3频率
        public sbyte Registry4DbValue;						// 数值：-20-20	滤波器频点4增益
        public byte Registry4FreqValue;						// 数值：400-8000频点4频率
        public sbyte Registry5DbValue;						// 数值：-20-20	滤波器频点5增益
        public byte Registry5FreqValue;						// 数值：400-8000频点5频率
        public sbyte AudioGain;								// 数值：-20-20	滤波器增益
        /// <summary>
        /// 0 selects the direct-pass channel and 1 deselects it.
        /// </summary>
        public byte DirectPass;								// 直通通道控制 0直通通道被选中，1不被选中
        public byte Point1InValue;							// 数值 输入0-800 滤波器编辑曲线值坐标1输入值
        public byte Point1OutValue;							// 数值 输出0-800 滤波器编辑曲线值坐标1输出值
        public byte Point2InValue;							// 数值 输入0-800 滤波器编辑曲线值坐标2输入值
        public byte Point2OutValue;							// 数值 输出0-800 滤波器编辑曲线值坐标2输出值
        public byte Point3InValue;							// 数值 输入0-800 滤波器编辑曲线值坐标3输入值
        public byte Point3OutValue;							// 数值 输出0-800 滤波器编辑曲线值坐标3输出值
        public byte Point4InValue;							// 数值 输入0-800 滤波器编辑曲线值坐标4输入值
        public byte Point4OutValue;							// 数值 输出0-800 滤波器编辑曲线值坐标4输出值
        public byte Point5InValue;							// 数值 输入0-800 滤波器编辑曲线值坐标5输入值
        public byte Point5OutValue;							// 数值 输出0-800 滤波器编辑曲线值坐标5输出值
        public int StartTime;								// 滤波器开始时间
        public int FreeTime;								// 滤波器结束时间
    }

    /// <summary>
    /// A default instance has Effect null and every switch false.
    /// </summary>
    public struct CInputScreen
    {
        public int index;              //数值 0-86	推子位置索引
        public bool PlayON;			   // 节目通道ON，
        public bool HotLineOn;		   //热线通道ON
        public bool AuxOn;			   //附加通道ON
        public bool Settings;		   //  控制通道ON
        public bool PreListen;		   // 控制通道PFL
        public bool ChannelOn;		   // 推子是否启用，ON
        public string Effect;		   // 信号的滤波器类型 -4--12个滤波器类型
    }

    /// <summary>
    /// The array fields are references, so copying a CScreen shares them. Edits made through a copy
    /// change the original.
    /// </summary>
    public struct CScreen
    {
        public CInputScreen[] Faders;               //推子列表
        public CSignal[] FaderSettings;             //信号设置
        /// <summary>
        /// Type code 0 is MIC, 1–4 are external line inputs, and 5–22 are the numbered sources in
        /// the order listed.
        /// </summary>
        public int[] m_OutPutChannelType;           //XX信号类型：0：MIC	1：外部线路输入1	2：外部线路输入2	3：外部线路输入3	4：外部线路输入4	5：0#	6：1#	7：2#	8：3#	9：10#	10：11#	11：4#	12：5#	13：6#	14：7#	15：8#	16：9#	17：12#	18：13#	19：14#	20：15#	21：16#	22：17#
        public CBusSettings m_BusSettings;          //Bus设置
        public byte[] m_TalkBackSettings;           //TalkBackSettings 布尔值
        public CEffect[] m_EffectSettings;          //效果值
    }

    /// <summary>
    /// FaderAddress ties the signal to a fader index. index and SignalAddress are separate numbers
    /// from it.
    /// </summary>
    public struct CSignal
    {
        public int index;							//信号索引
        public int FaderAddress;						//推子索引
        public string SignalName;							//信号名称
        public int SignalType;							//信号类型
        public int SignalAddress;						//信号索引
        public int AudioTrack;							//音轨通道号
        public int AddVoltage;							//幻像电压设置
        public int Position;
    }
}
