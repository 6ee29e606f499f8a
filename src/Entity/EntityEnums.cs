using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Ixdenex.Entity
{
    public enum BrandMode
    {
        ReadBrands,
        ControlBrands
    }

    public enum TalmetraImageExtendType
    {
        JPG,
        GIF
    }

    public enum TalmetraImageSaveType
    {
        DB,
        File
    }

    public enum ItemType
    {
        Style,
        Color,
        Sku,
        Invalid
    }

    public enum LogAction
    {
        Insert,
        Update,
        Delete
    }

    public enum RegionTreeActionMode
    {
        ViewRegion,
        ControlRegion
    }

    public enum RegionType
    {
        NotDefine,
        Tree,
        Customization,
        Hiberarchy,
        Root,
        Shop,
        System
    }

    public enum ShopCategory
    {
        KoreaAD,
        DirectShop,
        Counter,
        ChineseAD
    }

    public enum ShopSubCategory
    {
        Shop,
        Outlet,
        WithAgent,
        WithoutAgent
    }

    public enum ShopType
    {
        Warehouse,
        Shop,
        AD,
        Virtual,
        WholeSale
    }

    public enum StylePropertyType
    {
        COMPOSE,
        CONSTRUCT,
        DETAIL,
        FIT,
        GENDER,
        NECKLINE,
        SLEEVE,
        WASH,
        SUBCATE,
        TOPBOTTOM,
        GARMENT
    }

    public enum WeatherType
    {
        Region,
        City
    }

    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public enum styleApplyRegionType
    {
        LOCAL,
        GLOBAL
    }
}
