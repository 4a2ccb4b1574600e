using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.Enums.CheckPoint
{
    /// <summary>
    /// 车辆厂牌枚举类
    /// </summary>
    public enum VehicleClassEnum
    {
        /// <summary>
        /// All stands for "no filter" in queries and is written as ""; it takes -1 so that OTHER,
        /// the real make code 0, stays a value of its own. Unlike the other vehicle enums, the make
        /// values here equal their XML codes (for example VOLKSWAGEN is 1 in code and "1" in XML),
        /// so integer casts and the wire codes line up. Adding a member needs a matching XmlEnum
        /// string, or else its name is written instead of a number.
        /// </summary>
        [XmlEnum("")]
        All = -1,
        /// <summary>
        /// 其他
        /// </summary>
        [XmlEnum("0")]
        OTHER = 0,

        /// <summary>
        /// 大众汽车
        /// </summary>
        [XmlEnum("1")]
        VOLKSWAGEN = 1,

        /// <summary>
        /// 别克
        /// </summary>
        [XmlEnum("2")]
        BUICK = 2,

        /// <summary>
        /// 宝马
        /// </summary>
        [XmlEnum("3")]
        BMW = 3,

        /// <summary>
        /// 本田
        /// </summary>
        [XmlEnum("4")]
        HONDA = 4,

        /// <summary>
        /// 标致
        /// </summary>
        [XmlEnum("5")]
        PEUGEOT = 5,
        /// <summary>
        /// 丰田
        /// </summary>
        [XmlEnum("6")]
        TOYOTA = 6,

        /// <summary>
        /// 福特
        /// </summary>
        [XmlEnum("7")]
        FORD = 7,

        /// <summary>
        /// 日产
        /// </summary>
        [XmlEnum("8")]
        NISSAN = 8,

        /// <summary>
        /// 奥迪
        /// </summary>
        [XmlEnum("9")]
        AUDI = 9,

        /// <summary>
        /// 马自达
        /// </summary>
        [XmlEnum("10")]
        MAZDA = 10,

        /// <summary>
        /// 雪佛兰
        /// </summary>
        [XmlEnum("11")]
        CHEVROLET = 11,

        /// <summary>
        /// 雪铁龙
        /// </summary>
        [XmlEnum("12")]
        CITROEN = 12,

        /// <summary>
        /// 现代
        /// </summary>
        [XmlEnum("13")]
        HYUNDAI = 13,

        /// <summary>
        /// 奇瑞
        /// </summary>
        [XmlEnum("14")]
        CHERY = 14,

        /// <summary>
        /// 起亚
        /// </summary>
        [XmlEnum("15")]
        KIA = 15,

        /// <summary>
        /// 荣威
        /// </summary>
        [XmlEnum("16")]
        ROEWE = 16,

        /// <summary>
        /// 三菱
        /// </summary>
        [XmlEnum("17")]
        MITSUBISHI = 17,

        /// <summary>
        /// 斯柯达
        /// </summary>
        [XmlEnum("18")]
        SKODA = 18,

        /// <summary>
        /// 吉利
        /// </summary>
        [XmlEnum("19")]
        GEELY = 19,

        /// <summary>
        /// 华晨
        /// </summary>
        [XmlEnum("20")]
        HONGHUA = 20,

        /// <summary>
        /// 沃尔沃
        /// </summary>
        [XmlEnum("21")]
        VOLVO = 21,

        /// <summary>
        /// 雷克萨斯
        /// </summary>
        [XmlEnum("22")]
        LEXUS = 22,

        /// <summary>
        /// 菲亚特
        /// </summary>
        [XmlEnum("23")]
        FIAT = 23,

        /// <summary>
        /// 帝豪
        /// </summary>
        [XmlEnum("24")]
        EMGRAND = 24,

        /// <summary>
        /// 东风
        /// </summary>
        [XmlEnum("25")]
        DONGFENG = 25,

        /// <summary>
        /// 比亚迪
        /// </summary>
        [XmlEnum("26")]
        BYD = 26,

        /// <summary>
        /// 铃木
        /// </summary>
        [XmlEnum("27")]
        SUZUKI = 27,

        /// <summary>
        /// 金杯
        /// </summary>
        [XmlEnum("28")]
        JINBEI = 28,

        /// <summary>
        /// 海马
        /// </summary>
        [XmlEnum("29")]
        HAIMA = 29,

        /// <summary>
        /// 上汽通用五菱
        /// </summary>
        [XmlEnum("30")]
        SGMW = 30,

        /// <summary>
        /// 江淮
        /// </summary>
        [XmlEnum("31")]
        JAC = 31,

        /// <summary>
        /// 斯巴鲁
        /// </summary>
        [XmlEnum("32")]
        SUBARU = 32,

        /// <summary>
        /// 长安英伦
        /// </summary>
        [XmlEnum("33")]
        ENGLON = 33,

        /// <summary>
        /// 长城
        /// </summary>
        [XmlEnum("34")]
        GREATWALL = 34,

        /// <summary>
        /// 哈飞
        /// </summary>
        [XmlEnum("35")]
        HAFEI = 35,

        /// <summary>
        /// 五十铃
        /// </summary>
        [XmlEnum("36")]
        ISUZU = 36,

        /// <summary>
        /// 东南
        /// </summary>
        [XmlEnum("37")]
        SOUEAST = 37,

        /// <summary>
        /// 长安
        /// </summary>
        [XmlEnum("38")]
        CHANA = 38,

        /// <summary>
        /// 福田
        /// </summary>
        [XmlEnum("39")]
        FOTON = 39,

        /// <summary>
        /// 夏利
        /// </summary>
        [XmlEnum("40")]
        XIALI = 40,

        /// <summary>
        /// 奔驰
        /// </summary>
        [XmlEnum("41")]
        BENZ = 41,

        /// <summary>
        /// 一汽
        /// </summary>
        [XmlEnum("42")]
        FAW = 42,

        /// <summary>
        /// 依维柯
        /// </summary>
        [XmlEnum("43")]
        NAVECO = 43,

        /// <summary>
        /// 力帆
        /// </summary>
        [XmlEnum("44")]
        LIFAN = 44,

        /// <summary>
        /// 奔腾
        /// </summary>
        [XmlEnum("45")]
        BESTURN = 45,

        /// <summary>
        /// 威姿
        /// </summary>
        [XmlEnum("46")]
        CROWN = 46,

        /// <summary>
        /// 雷诺
        /// </summary>
        [XmlEnum("47")]
        RENAULT = 47,

        /// <summary>
        /// 江铃
        /// </summary>
        [XmlEnum("48")]
        JMC = 48,

        /// <summary>
        /// 名爵
        /// </summary>
        [XmlEnum("49")]
        MG = 49,

        /// <summary>
        /// 卡玛
        /// </summary>
        [XmlEnum("50")]
        KAMA = 50,

        /// <summary>
        /// 众泰
        /// </summary>
        [XmlEnum("51")]
        ZOTYE = 51,

        /// <summary>
        /// 昌河
        /// </summary>
        [XmlEnum("52")]
        CHANGHE = 52,

        /// <summary>
        /// 厦门金龙
        /// </summary>
        [XmlEnum("53")]
        XMKINGLONG = 53,

        /// <summary>
        /// 惠众
        /// </summary>
        [XmlEnum("54")]
        HUIZHONG = 54,

        /// <summary>
        /// 苏州金龙
        /// </summary>
        [XmlEnum("55")]
        SZKINGLONG = 55,

        /// <summary>
        /// 海格
        /// </summary>
        [XmlEnum("56")]
        HIGER = 56,

        /// <summary>
        /// 宇通
        /// </summary>
        [XmlEnum("57")]
        YUTONG = 57,

        /// <summary>
        /// 中国重汽
        /// </summary>
        [XmlEnum("58")]
        CNHTC = 58,

        /// <summary>
        /// 北奔
        /// </summary>
        [XmlEnum("59")]
        BEIBEN = 59,

        /// <summary>
        /// 星马
        /// </summary>
        [XmlEnum("60")]
        XINGMA = 60,

        /// <summary>
        /// 跃进
        /// </summary>
        [XmlEnum("61")]
        YUEJIN = 61,

        /// <summary>
        /// 黄海
        /// </summary>
        [XmlEnum("62")]
        HUANGHAI = 62,

        /// <summary>
        /// 老帽
        /// </summary>
        [XmlEnum("63")]
        OLDWALL = 63,

        /// <summary>
        /// 长安商用
        /// </summary>
        [XmlEnum("64")]
        CHANACOMMERCIAL = 64,

        /// <summary>
        /// 用户自定义
        /// </summary>
        [XmlEnum("65")]
        USER1 = 65,
        /// <summary>
        /// USER1 through USER8 are slots for user-defined makes. They keep the same one-to-one
        /// mapping: value 66 is written as "66".
        /// </summary>
        [XmlEnum("66")]
        USER2 = 66,
        [XmlEnum("67")]
        USER3 = 67,
        [XmlEnum("68")]
        USER4 = 68,
        [XmlEnum("69")]
        USER5 = 69,
        [XmlEnum("70")]
        USER6 = 70,
        [XmlEnum("71")]
        USER7 = 71,
        [XmlEnum("72")]
        USER8 = 72,
    }
}
