namespace zalvazo.Properties
{


	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public class Resources {

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}

		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("zalvazo.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap id头像25x25 {
			get {
				object obj = ResourceManager.GetObject("id头像25x25", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap logo1 {
			get {
				object obj = ResourceManager.GetObject("logo1", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap logo78x88 {
			get {
				object obj = ResourceManager.GetObject("logo78x88", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap logo90x90 {
			get {
				object obj = ResourceManager.GetObject("logo90x90", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 全局设置图标21x20 {
			get {
				object obj = ResourceManager.GetObject("全局设置图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 全局设置悬停图标21x20 {
			get {
				object obj = ResourceManager.GetObject("全局设置悬停图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 全局设置点击图标21x20 {
			get {
				object obj = ResourceManager.GetObject("全局设置点击图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 关闭_悬停 {
			get {
				object obj = ResourceManager.GetObject("关闭-悬停", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 关闭图标21x20 {
			get {
				object obj = ResourceManager.GetObject("关闭图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 关闭悬停图标21x20 {
			get {
				object obj = ResourceManager.GetObject("关闭悬停图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 删除宝贝按钮12x15 {
			get {
				object obj = ResourceManager.GetObject("删除宝贝按钮12x15", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 刷新全部排名悬停按钮170x50 {
			get {
				object obj = ResourceManager.GetObject("刷新全部排名悬停按钮170x50", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 刷新全部排名按钮170x50 {
			get {
				object obj = ResourceManager.GetObject("刷新全部排名按钮170x50", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 刷新全部排名点击按钮170x50 {
			get {
				object obj = ResourceManager.GetObject("刷新全部排名点击按钮170x50", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 对勾图标20x20 {
			get {
				object obj = ResourceManager.GetObject("对勾图标20x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 感叹号图标12x12 {
			get {
				object obj = ResourceManager.GetObject("感叹号图标12x12", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 感汉号20x20 {
			get {
				object obj = ResourceManager.GetObject("感汉号20x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 打开宝贝悬停按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("打开宝贝悬停按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 打开宝贝按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("打开宝贝按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 打开宝贝点击按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("打开宝贝点击按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 找人特效最小化悬停图标21x20 {
			get {
				object obj = ResourceManager.GetObject("找人特效最小化悬停图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 提交悬停按钮80x30 {
			get {
				object obj = ResourceManager.GetObject("提交悬停按钮80x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 提交按钮80x30 {
			get {
				object obj = ResourceManager.GetObject("提交按钮80x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 提交点击按钮80x30 {
			get {
				object obj = ResourceManager.GetObject("提交点击按钮80x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 提高图标8x8 {
			get {
				object obj = ResourceManager.GetObject("提高图标8x8", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 最小化图标21x20 {
			get {
				object obj = ResourceManager.GetObject("最小化图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 最小化悬停图标21x20 {
			get {
				object obj = ResourceManager.GetObject("最小化悬停图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 最小化悬停按钮200x30 {
			get {
				object obj = ResourceManager.GetObject("最小化悬停按钮200x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 最小化按钮200x30 {
			get {
				object obj = ResourceManager.GetObject("最小化按钮200x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 最小化点击按钮200x30 {
			get {
				object obj = ResourceManager.GetObject("最小化点击按钮200x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 查看排名历史变化悬停按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("查看排名历史变化悬停按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 查看排名历史变化按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("查看排名历史变化按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 查看排名历史变化点击按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("查看排名历史变化点击按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 查看新排名悬停按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("查看新排名悬停按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 查看新排名按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("查看新排名按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 查看新排名点击按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("查看新排名点击按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 注册悬停按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("注册悬停按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 注册悬停按钮240x401 {
			get {
				object obj = ResourceManager.GetObject("注册悬停按钮240x401", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 注册点击按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("注册点击按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 注册默认按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("注册默认按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 添加新关键词悬停按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("添加新关键词悬停按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 添加新关键词按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("添加新关键词按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 添加新关键词点击按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("添加新关键词点击按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 添加新宝贝悬停按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("添加新宝贝悬停按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 添加新宝贝按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("添加新宝贝按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 添加新宝贝点击按钮135x35 {
			get {
				object obj = ResourceManager.GetObject("添加新宝贝点击按钮135x35", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 登录悬停按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("登录悬停按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 登录点击按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("登录点击按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 登录默认按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("登录默认按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 知道了悬停按钮80x30 {
			get {
				object obj = ResourceManager.GetObject("知道了悬停按钮80x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 知道了按钮80x30 {
			get {
				object obj = ResourceManager.GetObject("知道了按钮80x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 知道了点击按钮80x30 {
			get {
				object obj = ResourceManager.GetObject("知道了点击按钮80x30", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 确定01 {
			get {
				object obj = ResourceManager.GetObject("确定01", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 确定02 {
			get {
				object obj = ResourceManager.GetObject("确定02", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 确定03 {
			get {
				object obj = ResourceManager.GetObject("确定03", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 确定悬停按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("确定悬停按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 确定点击按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("确定点击按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 确定默认按钮240x40 {
			get {
				object obj = ResourceManager.GetObject("确定默认按钮240x40", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 竖块图标4x16 {
			get {
				object obj = ResourceManager.GetObject("竖块图标4x16", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 编辑界面关闭图标21x20 {
			get {
				object obj = ResourceManager.GetObject("编辑界面关闭图标21x20", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 说明背景图大100x65 {
			get {
				object obj = ResourceManager.GetObject("说明背景图大100x65", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 说明背景图小100x50 {
			get {
				object obj = ResourceManager.GetObject("说明背景图小100x50", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择关键词悬停背景215x80 {
			get {
				object obj = ResourceManager.GetObject("选择关键词悬停背景215x80", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择关键词背景215x80 {
			get {
				object obj = ResourceManager.GetObject("选择关键词背景215x80", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择关键词默认背景215x80 {
			get {
				object obj = ResourceManager.GetObject("选择关键词默认背景215x80", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择图标14x14 {
			get {
				object obj = ResourceManager.GetObject("选择图标14x14", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择宝贝悬停背景215x80 {
			get {
				object obj = ResourceManager.GetObject("选择宝贝悬停背景215x80", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择宝贝背景215x80 {
			get {
				object obj = ResourceManager.GetObject("选择宝贝背景215x80", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择宝贝默认背景215x80 {
			get {
				object obj = ResourceManager.GetObject("选择宝贝默认背景215x80", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择点击图标14x14 {
			get {
				object obj = ResourceManager.GetObject("选择点击图标14x14", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 选择点击图标14x141 {
			get {
				object obj = ResourceManager.GetObject("选择点击图标14x141", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 降低图标8x8 {
			get {
				object obj = ResourceManager.GetObject("降低图标8x8", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似 (位图) 的 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static global::System.Drawing.Bitmap 升级按钮65x21 {
			get {
				object obj = ResourceManager.GetObject("升级按钮65x21", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
	}
}
