using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models.EDI
{
    #region EdiDeliveryNotification
    /// <summary>
    /// 发货通知
    /// </summary>
    public class EdiDeliveryNotification : BaseTable
    {
        /// <summary>
        /// 销售订单号
        /// </summary>
        [StringLength(40)]
        public string OrderNo { get; set; } = default!;
        /// <summary>
        /// 客户订单号
        /// </summary>
        [StringLength(40)]
        public string? CutomerOrderNo { get; set; }
        /// <summary>
        /// B/L date	提单日期	BLdate
        /// </summary>
        public DateTime? BLDate { get; set; }
        /// <summary>
        /// E.T.D 预计船开日期（船公司或船代提供） Departure date estimated 	预计开船时间	ETD
        /// </summary>
        public DateTime? ETD { get; set; }
        /// <summary>
        /// E.T.A 预计到港日期（船舶代理提供） Arrival date estimated 	预计到港时间	ETA
        /// </summary>
        public DateTime? ETA { get; set; }
        /// <summary>
        /// 客户计费名称
        /// </summary>
        [StringLength(400)]
        public string? BillToName { get; set; }
        /// <summary>
        /// 客户计费地址1
        /// </summary>
        public string? BillToAddress1 { get; set; }
        /// <summary>
        /// 客户计费地址2
        /// </summary>
        public string? BillToAddress2 { get; set; }
        /// <summary>
        /// 客户计费城市
        /// </summary>
        [StringLength(200)]
        public string? BillToCity { get; set; }
        /// <summary>
        /// 客户计费州
        /// </summary>
        [StringLength(200)]
        public string? BillToState { get; set; }
        /// <summary>
        /// 客户计费邮编
        /// </summary>
        [StringLength(40)]
        public string? BillToPostalCode { get; set; }
        /// <summary>
        /// 客户计费国家
        /// </summary>
        [StringLength(40)]
        public string? BillToCountryOrRegion { get; set; }
        /// <summary>
        /// 客户送货名称
        /// </summary>
        [StringLength(400)]
        public string? ShipToName { get; set; }
        /// <summary>
        /// 客户送货地址1
        /// </summary>
        public string? ShipToAddress1 { get; set; }
        /// <summary>
        /// 客户送货地址2
        /// </summary>
        public string? ShipToAddress2 { get; set; }
        /// <summary>
        /// 客户送货城市
        /// </summary>
        [StringLength(200)]
        public string? ShipToCity { get; set; }
        /// <summary>
        /// 客户送货州
        /// </summary>
        [StringLength(200)]
        public string? ShipToState { get; set; }
        /// <summary>
        /// 客户送货邮编
        /// </summary>
        [StringLength(40)]
        public string? ShipToPostalCode { get; set; }
        /// <summary>
        /// 客户送货国家
        /// </summary>
        [StringLength(40)]
        public string? ShipToCountryOrRegion { get; set; }
        /// <summary>
        /// Discharge Port code	目的港码	
        /// </summary>
        [StringLength(40)]
        public string? DestinationPort { get; set; }
        /// <summary>
        /// 船运服务提供商
        /// </summary>
        [StringLength(40)]
        public string? Carrier { get; set; }
        /// <summary>
        /// 纸厂
        /// </summary>
        [StringLength(40)]
        public string? OriginMill { get; set; }
        /// <summary>
        /// 运输方式备注1
        /// </summary>
        [StringLength(400)]
        public string? Vehicle1 { get; set; }
        /// <summary>
        /// 运输方式备注2
        /// </summary>
        [StringLength(400)]
        public string? Vehicle2 { get; set; }
        /// <summary>
        /// 装货地详细 地址	
        /// </summary>
        public string? LoadingAndReleasing { get; set; }
        /// <summary>
        /// 承运人送货名称
        /// </summary>
        [StringLength(400)]
        public string? FromName { get; set; }
        /// <summary>
        /// 承运人送货地址1
        /// </summary>
        public string? FromAddress1 { get; set; }
        /// <summary>
        /// 承运人送货地址2
        /// </summary>
        public string? FromAddress2 { get; set; }
        /// <summary>
        /// 承运人送货城市
        /// </summary>
        [StringLength(200)]
        public string? FromCity { get; set; }
        /// <summary>
        /// 承运人送货州
        /// </summary>
        [StringLength(200)]
        public string? FromState { get; set; }
        /// <summary>
        /// 承运人送货国家
        /// </summary>
        [StringLength(40)]
        public string? FromCountryOrRegion { get; set; }
        /// <summary>
        /// Delivery order code	发货指令号/DO/DN	
        /// </summary>
        [StringLength(40)]
        public string? DeliveryOrderCode { get; set; }

        /// <summary>
        /// 发货通知回传状态
        /// </summary>
        [StringLength(1)]
        public string? ShippingAdviceStatus { get; set; }
        /// <summary>
        /// 发货通知回传文件
        /// </summary>
        public string? ShippingAdviceFile { get; set; }
        /// <summary>
        /// 发货通知回传时间
        /// </summary>
        public DateTime? ShippingAdviceTime { get; set; }
        /// <summary>
        /// 已发货回传状态
        /// </summary>
        [StringLength(1)]
        public string? ActualPickupStatus { get; set; }
        /// <summary>
        /// 已发货回传文件
        /// </summary>
        public string? ActualPickupFile { get; set; }
        /// <summary>
        /// 已发货回传时间
        /// </summary>
        public DateTime? ActualPickupSendFileTime { get; set; }
        /// <summary>
        /// 实际装车时间
        /// </summary>
        public DateTime? ActualPickupDateTime { get; set; }

        /// <summary>
        /// Total Shipping order Quantity	发货指令号内项次总计	ItemQuantity
        /// </summary>
        public decimal TotalShippingOrderQuantity { get; set; }
        /// <summary>
        /// 发货指令号总计公斤
        /// </summary>
        public decimal TotalShippingOrderWeight { get; set; }
        /// <summary>
        /// Virtual navigation list, which may be null when it is not loaded. The items point back
        /// through EdiDeliveryNotificationId.
        /// </summary>
        public virtual List<EdiDeliveryNotificationItem>? Details { get; set; }
    }
    /// <summary>
    /// Delivery Notification明细表    
    /// </summary>
    public class EdiDeliveryNotificationItem : BaseTable
    {
        /// <summary>
        /// 发货通知单ID
        /// </summary>
        [StringLength(40)]
        public string EdiDeliveryNotificationId { get; set; } = default!;
        /// <summary>
        /// 项次	2
        /// </summary>
        public int Item { get; set; }
        /// <summary>
        /// 产品编号(料号)
        /// </summary>
        [StringLength(200)]
        public string? ProductNo { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        [StringLength(40)]
        public string? Grade { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// 卷芯
        /// </summary>
        [StringLength(10)]
        public string? RBType { get; set; }
        /// <summary>
        /// 可允剩余数量/可发货数量
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 剩余数量重量+单位 公斤
        /// </summary>
        public decimal GMT { get; set; }
        /// <summary>
        /// 绝干
        /// </summary>
        public decimal AirDry { get; set; }
        /// <summary>
        /// 吨
        /// </summary>
        public decimal ADMT { get; set; }
        /// <summary>
        /// 嘱咐格的宽度码与库宽度码一致
        /// </summary>
        [StringLength(200)]
        public string? Width { get; set; }
        /// <summary>
        /// 嘱咐格的直径码与库直径码
        /// </summary>
        [StringLength(200)]
        public string? Diameter { get; set; }
        /// <summary>
        /// 订单合同号
        /// </summary>
        [StringLength(40)]
        public string? GPCallOffNumber { get; set; }
        /// <summary>
        /// 通讯运输方式	ModeOfTransport (到期取消，可以不传)
        /// </summary>
        public string? TransportationMethod { get; set; }
        /// <summary>
        /// 船运条件码	到期取消，可以不传
        /// </summary>
        public string? FOBPointCode { get; set; }
        /// <summary>
        /// 船运条件	Sortto
        /// </summary>
        public string? FOBPoint { get; set; }
        /// <summary>
        /// 仓储位置	Primary storage location	*1
        /// </summary>
        public string? StorageLocation { get; set; }
    }
    #endregion

    #region EdiPackingList
    ///<summary>
    ///装箱清单
    ///</summary>
    public class EdiPackingList : BaseTable
    {
        /// <summary>
        /// 发货指令号
        /// </summary>
        [StringLength(40)]
        public string? DeliveryOrderCode { get; set; }
        /// <summary>
        /// 提单号
        /// </summary>
        [StringLength(40)]
        public string? BOLNo { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [StringLength(40)]
        public string OrderId { get; set; } = default!;
        /// <summary>
        /// 订单抬头 -客户码
        /// </summary>
        [StringLength(40)]
        public string CustomerId { get; set; } = default!;
        /// <summary>
        /// 产品等级
        /// </summary>
        [StringLength(40)]
        public string? Grade { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string? Product { get; set; }
        /// <summary>
        /// 料号
        /// </summary>
        [StringLength(40)]
        public string? ArticleId { get; set; }
        /// <summary>
        /// 采购合同号
        /// </summary>
        [StringLength(40)]
        public string? PONumber { get; set; }
        /// <summary>
        /// 货物清单号
        /// </summary>
        [StringLength(40)]
        public string? ManifestNumber { get; set; }
        /// <summary>
        /// 船公司
        /// </summary>
        [StringLength(40)]
        public string? Carrier { get; set; }
        /// <summary>
        /// 装船密封号
        /// </summary>
        [StringLength(40)]
        public string? SealNumber { get; set; }
        /// <summary>
        /// 车号
        /// </summary>
        [StringLength(80)]
        public string? VehicleID { get; set; }
        /// <summary>
        /// 装货时间
        /// </summary>
        public DateTime DateShipped { get; set; }
        /// <summary>
        /// 发货方名称
        /// </summary>
        [StringLength(40)]
        public string? ShipFromName { get; set; }
        /// <summary>
        /// 发货方编码
        /// </summary>
        [StringLength(40)]
        public string? ShipFromCode { get; set; }
        /// <summary>
        /// 收货地地址1
        /// </summary>
        public string? ShipToAddress1 { get; set; }
        /// <summary>
        /// 收货地地址2
        /// </summary>
        public string? ShipToAddress2 { get; set; }
        /// <summary>
        /// 收货地地址3
        /// </summary>
        public string? ShipToAddress3 { get; set; }
        /// <summary>
        /// 收货地地址4
        /// </summary>
        public string? ShipToAddress4 { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        [StringLength(200)]
        public string? ShipToCity { get; set; }
        /// <summary>
        /// 州
        /// </summary>
        [StringLength(200)]
        public string? ShipToState { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        [StringLength(40)]
        public string? ShipToCountryOrRegion { get; set; }
        /// <summary>
        /// 包数
        /// </summary>
        public int Packages { get; set; }
        /// <summary>
        /// 卷数
        /// </summary>
        public int Rolls { get; set; }

        /// <summary>
        /// 张数
        /// </summary>
        public int Bales { get; set; }
        /// <summary>
        /// 毛重KG
        /// </summary>
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 重量吨
        /// </summary>
        public decimal WeightTons { get; set; }
        /// <summary>
        /// 重量磅
        /// </summary>
        public decimal WeightLbs { get; set; }
        /// <summary>
        /// 按照吨数计算得出的绝干吨数
        /// </summary>
        public decimal AdMetricTons { get; set; }
        /// <summary>
        /// 平均绝干
        /// </summary>
        public decimal AvgAirDry { get; set; }
        /// <summary>
        /// 按照吨数平均绝干得出的绝干K吨数
        /// </summary>
        public decimal GrossAdWeight { get; set; }
        /// <summary>
        /// 平均绝干吨
        /// </summary>
        public decimal AdWeightTons { get; set; }
        /// <summary>
        /// 平均绝干磅
        /// </summary>
        public decimal AdWeightLbs { get; set; }

        /// <summary>
        /// 详细列表
        /// </summary>
        public virtual List<EdiPackingListDetail>? Details { get; set; }

        /// <summary>
        /// 入库通知回传状态
        /// </summary>
        [StringLength(1)]
        public string? ReceiptAdviceStatus { get; set; }
        /// <summary>
        /// 入库通知回传文件
        /// </summary>
        public string? ReceiptAdviceFile { get; set; }
        /// <summary>
        /// 入库通知回传时间
        /// </summary>
        public DateTime? ReceiptAdviceTime { get; set; }
        /// <summary>
        /// 仓库位置
        /// </summary>
        public string? MaterialStorageLocation { get; set; }
        /// <summary>
        /// EDI交易的ISA5
        /// </summary>
        public string? InterchangeSenderID { get; set; }
        /// <summary>
        /// EDI交易的ISA7
        /// </summary>
        public string? InterchangeReceiverID { get; set; }
        /// <summary>
        /// 子公司代码
        /// </summary>
        public string? IdentificationCode { get; set; }
        /// <summary>
        /// 补充堆场保管日期
        /// </summary>
        public DateTime? DateOfSupplementaryStorage { get; set; }
    }
    /// <summary>
    /// 参考EDI945的表格结构
    /// 装箱清单详细表
    /// </summary>
    public class EdiPackingListDetail : BaseTable
    {
        /// <summary>
        /// 装箱单ID
        /// </summary>
        [StringLength(40)]
        public string EdiPackingListId { get; set; } = default!;
        /// <summary>
        /// 项次
        /// </summary>
        public int LineNo { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [StringLength(40)]
        public string Order { get; set; } = default!;
        /// <summary>
        /// 订单项次
        /// </summary>
		public int OrderLine { get; set; }
        /// <summary>
        /// 箱单内部流水号
        /// </summary>
        [StringLength(80)]
        public string? SerialNo { get; set; }
        /// <summary>
        /// 等级	
        /// </summary>
        [StringLength(80)]
        public string? Grade { get; set; }
        /// <summary>
        /// 料号
        /// </summary>
        [StringLength(80)]
        public string? BuyerProductCode { get; set; }
        /// <summary>
        /// 宽(英寸)
        /// </summary>
        public decimal Width { get; set; }
        /// <summary>
        /// 长度（英寸）
        /// </summary>
        public decimal Length { get; set; }
        /// <summary>
        /// 直径（英寸）
        /// </summary>
        public decimal Diam { get; set; }
        /// <summary>
        /// 卷筒类型
        /// </summary>
        [StringLength(10)]
        public string? RBType { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Cnt { get; set; }
        /// <summary>
        /// 包装类型
        /// </summary>
        [StringLength(40)]
        public string? Package { get; set; }
        /// <summary>
        /// 重量磅
        /// </summary>
        public decimal WeightLbs { get; set; }
        /// <summary>
        /// 绝干磅
        /// </summary>
        public decimal AdLbs { get; set; }
        /// <summary>
        /// 重量公斤
        /// </summary>
        public decimal WeightKg { get; set; }
        /// <summary>
        /// 平均绝干%
        /// </summary>
        public decimal AirDry { get; set; }
        /// <summary>
        /// 绝干公斤
        /// </summary>
        public decimal WeightAdKg { get; set; }
        /// <summary>
        /// 吨
        /// </summary>
        public decimal Admt { get; set; }
    }

    #endregion
}
