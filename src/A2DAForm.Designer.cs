namespace SyveTro
{
    partial class A2DAForm
    {
        private void A2DA_Com_Items_Updata()
        {
            comboBox_SBatModel.Items.Remove("关");
            comboBox_SBatModel.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[7]);


            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,     /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[1] ,     /*提示音*/
                                                                A2DA_Lan.SetLan_CN_EN[2] ,     /*尾音消除*/
                                                                A2DA_Lan.SetLan_CN_EN[3] }     /*尾音消除加提示音*/
                );


            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[4]);


            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[5] ,     /*中文*/
                                                                A2DA_Lan.SetLan_CN_EN[6] }     /*English*/
                );


            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[8] }     /*开*/
                );


            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[8] }     /*开*/
                );


            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[9] ,     /*通讯标志*/
                                                                A2DA_Lan.SetLan_CN_EN[10] }    /*信道信息*/
                );


            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[8] }     /*开*/
                );


            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[8] }     /*开*/
                );


            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[7]);


            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[7]);


            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[8] }     /*开*/
                );


            comboBox_VoicePrompt.Items.Clear();
            comboBox_VoicePrompt.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[6] }     /*English*/
                );


            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,     /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[Tree_UserDefPL] ,      /*自定义单音频*/
                                                                A2DA_Lan.SetLan_CN_EN[Tree_UserDefDPL] ,     /*自定义双音频*/
                                                                A2DA_Lan.SetLan_CN_EN[PANEL_MAX_NUM] }       /*2Tone呼号*/
                );


            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[15] ,     /*当前频道*/
                                                                A2DA_Lan.SetLan_CN_EN[16] ,     /*当前信道*/
                                                                A2DA_Lan.SetLan_CN_EN[17] }     /*当前对讲组*/
                );


            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[18] ,     /*时间*/
                                                                A2DA_Lan.SetLan_CN_EN[19] }     /*载波*/
                );


            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,                      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[HomeKey_Index] ,          /*Home键(将当前信道设为首信道)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey1_Index] ,          /*设置键1(将当前信道设为用户自定义设置1)*/
                                                                A2DA_Lan.SetLan_CN_EN[SetKey2_Index] ,          /*设置键2(将当前信道设为用户自定义设置2)*/
                                                                A2DA_Lan.SetLan_CN_EN[23] ,                     /*最大频道*/
                                                                A2DA_Lan.SetLan_CN_EN[24] ,                     /*最小频道*/
                                                                A2DA_Lan.SetLan_CN_EN[25] ,                     /*增益控制*/
                                                                A2DA_Lan.SetLan_CN_EN[26] ,                     /*MONI静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[27] ,                     /*搜索振铃开关*/
                                                                A2DA_Lan.SetLan_CN_EN[28] ,                     /*监听*/
                                                                A2DA_Lan.SetLan_CN_EN[29] ,                     /*监听一次*/
                                                                A2DA_Lan.SetLan_CN_EN[30] ,                     /*延时静噪开关*/
                                                                A2DA_Lan.SetLan_CN_EN[31] ,                     /*后台并锁定静噪*/
                                                                A2DA_Lan.SetLan_CN_EN[34] ,                     /*收发耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[35] ,                     /*仅收耳机麦克风*/
                                                                A2DA_Lan.SetLan_CN_EN[36] ,                     /*锁定说话*/
                                                                A2DA_Lan.SetLan_CN_EN[37] ,                     /*模拟加密开关*/
                                                                A2DA_Lan.SetLan_CN_EN[38] ,                     /*模拟扰码*/
                                                                A2DA_Lan.SetLan_CN_EN[39] ,                     /*SMS短消息*/
                                                                A2DA_Lan.SetLan_CN_EN[40] ,                     /*发送精灵音*/
                                                                A2DA_Lan.SetLan_CN_EN[41] ,                     /*振动提示*/
                                                                A2DA_Lan.SetLan_CN_EN[42] ,                     /*<-号*/
                                                                A2DA_Lan.SetLan_CN_EN[43] }                     /*<-区域->号*/
                );


            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[52] ,    /*功能*/
                                                                A2DA_Lan.SetLan_CN_EN[53] }    /*全部*/
                );


            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[0]);


            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[54] ,     /*中继开*/
                                                                A2DA_Lan.SetLan_CN_EN[55] }     /*中继关*/
                );


            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[60] ,     /*仅接收*/
                                                                A2DA_Lan.SetLan_CN_EN[44] }     /*收发*/
                );


            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[61] ,     /*大*/
                                                                A2DA_Lan.SetLan_CN_EN[62] }     /*小*/
                );


            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[0]);



            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[0]);


            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[64] ,     /*窄带*/
                                                                A2DA_Lan.SetLan_CN_EN[65] }     /*宽带*/
                );


            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[0] ,      /*无*/
                                                                A2DA_Lan.SetLan_CN_EN[66] }     /*开*/
                );


            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[67]);


            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,      /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[67] ,
                                                                A2DA_Lan.SetLan_CN_EN[68] ,     /*不接收*/
                                                                A2DA_Lan.SetLan_CN_EN[69] }     /*发收*/
                );


            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[70]);


            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[70]);


            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[] {
                                                                A2DA_Lan.SetLan_CN_EN[7] ,      /*关*/
                                                                A2DA_Lan.SetLan_CN_EN[67] ,
                                                                A2DA_Lan.SetLan_CN_EN[71] }     /*不接收*/
                );


            A2DA_LanValue_Array[0] = A2DA_Lan.SetLan_CN_EN[0];          /*无*/
            A2DA_LanValue_Array[1] = A2DA_Lan.SetLan_CN_EN[A2DA_PowOnContent_MAXBYTE];      /*开机内容*/
            A2DA_LanValue_Array[2] = A2DA_Lan.SetLan_CN_EN[72];         /*开机图片*/
            A2DA_LanValue_Array[3] = A2DA_Lan.SetLan_CN_EN[73];         /*开机字符*/
            A2DA_LanValue_Array[4] = A2DA_Lan.SetLan_CN_EN[74];         /*键盘锁关机*/
            A2DA_LanValue_Array[5] = A2DA_Lan.SetLan_CN_EN[75];         /*上/下电声音*/
            A2DA_LanValue_Array[6] = A2DA_Lan.SetLan_CN_EN[76];         /*侧按键提示*/
            A2DA_LanValue_Array[7] = A2DA_Lan.SetLan_CN_EN[44];         /*收发*/
            A2DA_LanValue_Array[8] = A2DA_Lan.SetLan_CN_EN[45];         /*仅接收*/
            A2DA_LanValue_Array[9] = A2DA_Lan.SetLan_CN_EN[46];         /*发射禁止*/
            A2DA_LanValue_Array[10] = A2DA_Lan.SetLan_CN_EN[47];        /*通道信息*/
            A2DA_LanValue_Array[11] = A2DA_Lan.SetLan_CN_EN[48];        /*单音频*/
            A2DA_LanValue_Array[12] = A2DA_Lan.SetLan_CN_EN[49];        /*双音频*/
            A2DA_LanValue_Array[13] = A2DA_Lan.SetLan_CN_EN[50];        /*2Tone呼号*/
            A2DA_LanValue_Array[14] = A2DA_Lan.SetLan_CN_EN[51];        /*接收频率*/
            A2DA_LanValue_Array[15] = A2DA_Lan.SetLan_CN_EN[56];        /*当前频道*/
            A2DA_LanValue_Array[16] = A2DA_Lan.SetLan_CN_EN[57];        /*当前信道*/
            A2DA_LanValue_Array[17] = A2DA_Lan.SetLan_CN_EN[58];        /*当前对讲组*/
            A2DA_LanValue_Array[18] = A2DA_Lan.SetLan_CN_EN[59];        /*时间*/
            A2DA_LanValue_Array[19] = A2DA_Lan.SetLan_CN_EN[77];        /*载波*/
            A2DA_LanValue_Array[20] = A2DA_Lan.SetLan_CN_EN[78];        /*Home键(将当前信道设为首信道)*/
            A2DA_LanValue_Array[21] = A2DA_Lan.SetLan_CN_EN[79];        /*设置键1(将当前信道设为用户自定义设置1)*/
            A2DA_LanValue_Array[22] = A2DA_Lan.SetLan_CN_EN[80];        /*设置键2(将当前信道设为用户自定义设置2)*/
            A2DA_LanValue_Array[23] = A2DA_Lan.SetLan_CN_EN[81];        /*最大频道*/
            A2DA_LanValue_Array[24] = A2DA_Lan.SetLan_CN_EN[82];        /*最小频道*/
            A2DA_LanValue_Array[25] = A2DA_Lan.SetLan_CN_EN[83];        /*增益控制*/
            A2DA_LanValue_Array[26] = A2DA_Lan.SetLan_CN_EN[63];        /*MONI静噪*/
            A2DA_LanValue_Array[27] = A2DA_Lan.SetLan_CN_EN[122];       /*搜索振铃开关*/
            A2DA_LanValue_Array[28] = A2DA_Lan.SetLan_CN_EN[123];       /*监听*/
            A2DA_LanValue_Array[29] = A2DA_Lan.SetLan_CN_EN[A2DA_CUSTOM_CTCSS_124];       /*监听一次*/
            A2DA_LanValue_Array[30] = A2DA_Lan.SetLan_CN_EN[A2DA_CUSTOM_CTCSS_125];       /*延时静噪开关*/
            A2DA_LanValue_Array[31] = A2DA_Lan.SetLan_CN_EN[A2DA_CUSTOM_CTCSS_126];       /*后台并锁定静噪*/
            A2DA_LanValue_Array[32] = A2DA_Lan.SetLan_CN_EN[A2DA_CUSTOM_CTCSS_127];       /*收发耳机麦克风*/
            A2DA_LanValue_Array[33] = A2DA_Lan.SetLan_CN_EN[128];       /*仅收耳机麦克风*/
            A2DA_LanValue_Array[34] = A2DA_Lan.SetLan_CN_EN[A2DA_CUSTOM_CTCSS_129];       /*锁定说话*/
            A2DA_LanValue_Array[35] = A2DA_Lan.SetLan_CN_EN[130];       /*模拟加密开关*/
            A2DA_LanValue_Array[36] = A2DA_Lan.SetLan_CN_EN[131];       /*模拟扰码*/
            A2DA_LanValue_Array[37] = A2DA_Lan.SetLan_CN_EN[132];       /*SMS短消息*/
            A2DA_LanValue_Array[38] = A2DA_Lan.SetLan_CN_EN[133];       /*发送精灵音*/
            A2DA_LanValue_Array[39] = A2DA_Lan.SetLan_CN_EN[134];       /*振动提示*/
            A2DA_LanValue_Array[40] = A2DA_Lan.SetLan_CN_EN[135];       /*<-号*/
            A2DA_LanValue_Array[41] = A2DA_Lan.SetLan_CN_EN[136];       /*<-区域->号*/
            A2DA_LanValue_Array[42] = A2DA_Lan.SetLan_CN_EN[137];       /*高功率*/
            A2DA_LanValue_Array[43] = A2DA_Lan.SetLan_CN_EN[138];       /*低功率*/
            A2DA_LanValue_Array[44] = A2DA_Lan.SetLan_CN_EN[139];       /*中功率*/
            A2DA_LanValue_Array[45] = A2DA_Lan.SetLan_CN_EN[140];       /*不发射*/
            A2DA_LanValue_Array[46] = A2DA_Lan.SetLan_CN_EN[141];       /*不接收*/
            A2DA_LanValue_Array[47] = A2DA_Lan.SetLan_CN_EN[142];       /*手机*/
            A2DA_LanValue_Array[48] = A2DA_Lan.SetLan_CN_EN[143];       /*单端*/
            A2DA_LanValue_Array[49] = A2DA_Lan.SetLan_CN_EN[144];       /*最近一次发射*/
            A2DA_LanValue_Array[50] = A2DA_Lan.SetLan_CN_EN[145];       /*最近一次接收*/
            A2DA_LanValue_Array[51] = A2DA_Lan.SetLan_CN_EN[146];       /*存储音频编码*/
            A2DA_LanValue_Array[52] = A2DA_Lan.SetLan_CN_EN[147];       /*手机前*/
            A2DA_LanValue_Array[53] = A2DA_Lan.SetLan_CN_EN[148];       /*手机后*/
            A2DA_LanValue_Array[54] = A2DA_Lan.SetLan_CN_EN[149];       /*单端前*/
            A2DA_LanValue_Array[55] = A2DA_Lan.SetLan_CN_EN[150];       /*单端后*/
            A2DA_LanValue_Array[56] = A2DA_Lan.SetLan_CN_EN[151];       /*全部最近一次发射*/
            A2DA_LanValue_Array[57] = A2DA_Lan.SetLan_CN_EN[152];       /*全部最近一次接收*/
            A2DA_LanValue_Array[58] = A2DA_Lan.SetLan_CN_EN[153];       /*全部存储音频编码*/
            A2DA_LanValue_Array[59] = A2DA_Lan.SetLan_CN_EN[154];       /*全部手机前*/
            A2DA_LanValue_Array[60] = A2DA_Lan.SetLan_CN_EN[155];       /*全部手机后*/
            A2DA_LanValue_Array[61] = A2DA_Lan.SetLan_CN_EN[156];       /*全部单端前*/
            A2DA_LanValue_Array[62] = A2DA_Lan.SetLan_CN_EN[157];       /*全部单端后*/
            A2DA_LanValue_Array[63] = A2DA_Lan.SetLan_CN_EN[158];       /*文本*/
            A2DA_LanValue_Array[64] = A2DA_Lan.SetLan_CN_EN[159];       /*显示名字*/
            A2DA_LanValue_Array[65] = A2DA_Lan.SetLan_CN_EN[116];       /*窄带*/
            A2DA_LanValue_Array[66] = A2DA_Lan.SetLan_CN_EN[166];       /*仅GPS+1分钟模式*/
            A2DA_LanValue_Array[67] = A2DA_Lan.SetLan_CN_EN[167];       /*仅GPS+2分钟模式*/
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            MainForm MF = (MainForm)this.MdiParent;
            MF.RemoveRECORDDataHead = checkBox1.Checked;
            MF.READRECORDDATA();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
