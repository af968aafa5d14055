namespace QuaviNex.ZenrarenMemLocalServiceProxy {
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopInfoData")]
    public partial class ShopInfoData : object {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string errMsg;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isSCUp;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ShopModel shopInfo;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool success;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ZenrarenAgentInfo zenrarenInfo;
    }
}
