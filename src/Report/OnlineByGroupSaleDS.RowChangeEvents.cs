/*
 * Declares the event-argument classes and handler delegates used to report row changes in the
 * OnlineByGroupSaleDS typed DataSet. Each argument object pairs the changed row with the
 * DataRowAction that happened to it and cannot change after construction. The delegates give
 * subscribers a sender plus the matching typed argument. Warning 1591, about public members
 * without XML documentation, is switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace Ixdenex.Report {

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class DetailByShopRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// The changed row, set only by the constructor.
			/// </summary>
			private DetailByShopRow eventRow;

			/// <summary>
			/// The kind of change, such as Add, Change or Delete.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;

			/// <summary>
			/// Stores both values as given, without checking them, so a null row is accepted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailByShopRowChangeEvent(DetailByShopRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailByShopRow Row {
				get {
					return this.eventRow;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class YTDDetailRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// The changed YTDDetail row, set only by the constructor.
			/// </summary>
			private YTDDetailRow eventRow;

			private global::System.Data.DataRowAction eventAction;

			/// <summary>
			/// Stores both values as given, without checking them.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public YTDDetailRowChangeEvent(YTDDetailRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public YTDDetailRow Row {
				get {
					return this.eventRow;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class ShopTypeRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// The changed ShopType row, set only by the constructor.
			/// </summary>
			private ShopTypeRow eventRow;

			private global::System.Data.DataRowAction eventAction;

			/// <summary>
			/// Stores both values as given, without checking them.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ShopTypeRowChangeEvent(ShopTypeRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ShopTypeRow Row {
				get {
					return this.eventRow;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		/// Handler signature for DetailByShop row changes: a sender plus the typed argument.
		/// </summary>
		public delegate void DetailByShopRowChangeEventHandler(object sender, DetailByShopRowChangeEvent e);
		
		public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
		
		/// <summary>
		/// Handler signature for ShopType row changes, receiving ShopTypeRowChangeEvent.
		/// </summary>
		public delegate void ShopTypeRowChangeEventHandler(object sender, ShopTypeRowChangeEvent e);
		
		public delegate void TotalRowChangeEventHandler(object sender, TotalRowChangeEvent e);
		
		/// <summary>
		/// Handler signature for YTDDetail row changes, receiving YTDDetailRowChangeEvent.
		/// </summary>
		public delegate void YTDDetailRowChangeEventHandler(object sender, YTDDetailRowChangeEvent e);
	}
}

#pragma warning restore 1591
