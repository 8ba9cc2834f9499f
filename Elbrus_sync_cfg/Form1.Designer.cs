#pragma warning disable
using System;

namespace Elbrus_sync_cfg
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		//Form reemplaza a Dispose para limpiar la lista de componentes.
		//El Diseñador de Windows Forms necesita el siguiente procedimiento
		//Se puede modificar usando el Diseñador de Windows Forms.  No lo modifique
		//con el editor de código.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Configurar = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Driver = new System.Windows.Forms.TextBox();
			this.btnSelect = new System.Windows.Forms.Button();
			this.Imager = new System.Windows.Forms.ComboBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.CampoBusqueda = new System.Windows.Forms.ComboBox();
			this.OnFlip = new System.Windows.Forms.CheckBox();
			this.EsperaCupula = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.DobleSync = new System.Windows.Forms.CheckBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Exposicion = new System.Windows.Forms.NumericUpDown();
			this.Filtro = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Binning = new System.Windows.Forms.ComboBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.TiempoCupula = new System.Windows.Forms.NumericUpDown();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.Calibrar = new System.Windows.Forms.CheckBox();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Exposicion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TiempoCupula)).BeginInit();
			this.SuspendLayout();
			this.Configurar.Location = new System.Drawing.Point(288, 304);
			this.Configurar.Name = "Configurar";
			this.Configurar.Size = new System.Drawing.Size(75, 23);
			this.Configurar.TabIndex = 0;
			this.Configurar.Text = "Configurar";
			this.Configurar.UseVisualStyleBackColor = true;
			this.GroupBox1.Controls.Add(this.Driver);
			this.GroupBox1.Controls.Add(this.btnSelect);
			this.GroupBox1.Controls.Add(this.Imager);
			this.GroupBox1.Controls.Add(this.Label8);
			this.GroupBox1.Controls.Add(this.Label7);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.CampoBusqueda);
			this.GroupBox1.Location = new System.Drawing.Point(13, 12);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(356, 107);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			this.Driver.Location = new System.Drawing.Point(135, 73);
			this.Driver.Name = "Driver";
			this.Driver.Size = new System.Drawing.Size(163, 20);
			this.Driver.TabIndex = 15;
			this.btnSelect.Location = new System.Drawing.Point(304, 71);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(46, 23);
			this.btnSelect.TabIndex = 14;
			this.btnSelect.Text = "Selec.";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.Imager.FormattingEnabled = true;
			this.Imager.Items.AddRange(new object[] {
					"Principal",
					"Autoguiado"});
			this.Imager.Location = new System.Drawing.Point(96, 17);
			this.Imager.Name = "Imager";
			this.Imager.Size = new System.Drawing.Size(85, 21);
			this.Imager.TabIndex = 13;
			this.Imager.Text = "Principal";
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(6, 20);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(84, 13);
			this.Label8.TabIndex = 12;
			this.Label8.Text = "Cámara a utilizar";
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(6, 76);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(123, 13);
			this.Label7.TabIndex = 10;
			this.Label7.Text = "Conexión con telescopio";
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(5, 46);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(140, 13);
			this.Label6.TabIndex = 9;
			this.Label6.Text = "Tipo de búsqueda de Elbrus";
			this.CampoBusqueda.FormattingEnabled = true;
			this.CampoBusqueda.Items.AddRange(new object[] {
					"5x5 grados con ángulo fijo",
					"2x2 grados para cualquier ángulo",
					"5x5 grados ángulo dual",
					"En zona esférica",
					"En todo el cielo",
					"En zona de 30x30 grados",
					"A lo largo del paralelo",
					"A lo largo del meridiano"});
			this.CampoBusqueda.Location = new System.Drawing.Point(151, 43);
			this.CampoBusqueda.Name = "CampoBusqueda";
			this.CampoBusqueda.Size = new System.Drawing.Size(178, 21);
			this.CampoBusqueda.TabIndex = 8;
			this.CampoBusqueda.Text = "5x5 grados ángulo dual";
			this.OnFlip.AutoSize = true;
			this.OnFlip.Location = new System.Drawing.Point(21, 260);
			this.OnFlip.Name = "OnFlip";
			this.OnFlip.Size = new System.Drawing.Size(201, 17);
			this.OnFlip.TabIndex = 2;
			this.OnFlip.Text = "Sincronizar sólo cuando Meridian Flip";
			this.OnFlip.UseVisualStyleBackColor = true;
			this.EsperaCupula.AutoSize = true;
			this.EsperaCupula.Location = new System.Drawing.Point(21, 283);
			this.EsperaCupula.Name = "EsperaCupula";
			this.EsperaCupula.Size = new System.Drawing.Size(159, 17);
			this.EsperaCupula.TabIndex = 3;
			this.EsperaCupula.Text = "Hay que esperar a la cúpula";
			this.EsperaCupula.UseVisualStyleBackColor = true;
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(228, 284);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(55, 13);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Segundos";
			this.DobleSync.AutoSize = true;
			this.DobleSync.Location = new System.Drawing.Point(21, 306);
			this.DobleSync.Name = "DobleSync";
			this.DobleSync.Size = new System.Drawing.Size(163, 17);
			this.DobleSync.TabIndex = 6;
			this.DobleSync.Text = "Realizar doble sincronización";
			this.DobleSync.UseVisualStyleBackColor = true;
			this.GroupBox2.Controls.Add(this.Exposicion);
			this.GroupBox2.Controls.Add(this.Filtro);
			this.GroupBox2.Controls.Add(this.Label5);
			this.GroupBox2.Controls.Add(this.Binning);
			this.GroupBox2.Controls.Add(this.Label4);
			this.GroupBox2.Controls.Add(this.Label3);
			this.GroupBox2.Controls.Add(this.Label2);
			this.GroupBox2.Location = new System.Drawing.Point(12, 125);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(356, 107);
			this.GroupBox2.TabIndex = 7;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Datos cámara";
			this.Exposicion.Location = new System.Drawing.Point(122, 22);
			this.Exposicion.Maximum = new decimal(new int[] {
					30,
					0,
					0,
					0});
			this.Exposicion.Minimum = new decimal(new int[] {
					5,
					0,
					0,
					0});
			this.Exposicion.Name = "Exposicion";
			this.Exposicion.Size = new System.Drawing.Size(36, 20);
			this.Exposicion.TabIndex = 8;
			this.Exposicion.Value = new decimal(new int[] {
					10,
					0,
					0,
					0});
			this.Filtro.FormattingEnabled = true;
			this.Filtro.Items.AddRange(new object[] {
					"0",
					"1",
					"2",
					"3",
					"4",
					"5",
					"6"});
			this.Filtro.Location = new System.Drawing.Point(42, 78);
			this.Filtro.Name = "Filtro";
			this.Filtro.Size = new System.Drawing.Size(39, 21);
			this.Filtro.TabIndex = 6;
			this.Filtro.Text = "0";
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(7, 81);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(29, 13);
			this.Label5.TabIndex = 5;
			this.Label5.Text = "Filtro";
			this.Binning.FormattingEnabled = true;
			this.Binning.Items.AddRange(new object[] {
					"1x1",
					"2x2",
					"3x3",
					"4x4"});
			this.Binning.Location = new System.Drawing.Point(54, 48);
			this.Binning.Name = "Binning";
			this.Binning.Size = new System.Drawing.Size(41, 21);
			this.Binning.TabIndex = 4;
			this.Binning.Text = "1x1";
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(7, 51);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(42, 13);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "Binning";
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(159, 24);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(55, 13);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "Segundos";
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(6, 24);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(110, 13);
			this.Label2.TabIndex = 0;
			this.Label2.Text = "Tiempo de exposición";
			this.TiempoCupula.Location = new System.Drawing.Point(183, 282);
			this.TiempoCupula.Maximum = new decimal(new int[] {
					240,
					0,
					0,
					0});
			this.TiempoCupula.Minimum = new decimal(new int[] {
					5,
					0,
					0,
					0});
			this.TiempoCupula.Name = "TiempoCupula";
			this.TiempoCupula.Size = new System.Drawing.Size(39, 20);
			this.TiempoCupula.TabIndex = 7;
			this.TiempoCupula.Value = new decimal(new int[] {
					10,
					0,
					0,
					0});
			this.Calibrar.AutoSize = true;
			this.Calibrar.Location = new System.Drawing.Point(21, 238);
			this.Calibrar.Name = "Calibrar";
			this.Calibrar.Size = new System.Drawing.Size(109, 17);
			this.Calibrar.TabIndex = 10;
			this.Calibrar.Text = "Calibrar imágenes";
			this.Calibrar.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 339);
			this.Controls.Add(this.Calibrar);
			this.Controls.Add(this.TiempoCupula);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.DobleSync);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.EsperaCupula);
			this.Controls.Add(this.OnFlip);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.Configurar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Configuración Elbrus_sync - v 6.1";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Exposicion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TiempoCupula)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Button _Configurar;
		internal virtual System.Windows.Forms.Button Configurar {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Configurar;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value1 = Configurar_Click;
				if (_Configurar != null) {
					_Configurar.Click -= value1;
				}
				_Configurar = value;
				if (_Configurar != null) {
					_Configurar.Click += value1;
				}
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox1;
		internal virtual System.Windows.Forms.GroupBox GroupBox1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _GroupBox1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_GroupBox1 = value;
			}
		}
		private System.Windows.Forms.CheckBox _OnFlip;
		internal virtual System.Windows.Forms.CheckBox OnFlip {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _OnFlip;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_OnFlip = value;
			}
		}
		private System.Windows.Forms.CheckBox _EsperaCupula;
		internal virtual System.Windows.Forms.CheckBox EsperaCupula {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _EsperaCupula;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_EsperaCupula = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.Label Label1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.CheckBox _DobleSync;
		internal virtual System.Windows.Forms.CheckBox DobleSync {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _DobleSync;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_DobleSync = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox2;
		internal virtual System.Windows.Forms.GroupBox GroupBox2 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _GroupBox2;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_GroupBox2 = value;
			}
		}
		private System.Windows.Forms.Label _Label2;
		internal virtual System.Windows.Forms.Label Label2 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label2;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label4;
		internal virtual System.Windows.Forms.Label Label4 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label4;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label4 = value;
			}
		}
		private System.Windows.Forms.Label _Label3;
		internal virtual System.Windows.Forms.Label Label3 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label3;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label3 = value;
			}
		}
		private System.Windows.Forms.ComboBox _Binning;
		internal virtual System.Windows.Forms.ComboBox Binning {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Binning;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Binning = value;
			}
		}
		private System.Windows.Forms.ComboBox _Filtro;
		internal virtual System.Windows.Forms.ComboBox Filtro {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Filtro;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Filtro = value;
			}
		}
		private System.Windows.Forms.Label _Label5;
		internal virtual System.Windows.Forms.Label Label5 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label5;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label5 = value;
			}
		}
		private System.Windows.Forms.ComboBox _CampoBusqueda;
		internal virtual System.Windows.Forms.ComboBox CampoBusqueda {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _CampoBusqueda;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_CampoBusqueda = value;
			}
		}
		private System.Windows.Forms.Label _Label6;
		internal virtual System.Windows.Forms.Label Label6 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label6;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label6 = value;
			}
		}
		private System.Windows.Forms.Label _Label7;
		internal virtual System.Windows.Forms.Label Label7 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label7;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label7 = value;
			}
		}
		private System.Windows.Forms.NumericUpDown _Exposicion;
		internal virtual System.Windows.Forms.NumericUpDown Exposicion {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Exposicion;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Exposicion = value;
			}
		}
		private System.Windows.Forms.NumericUpDown _TiempoCupula;
		internal virtual System.Windows.Forms.NumericUpDown TiempoCupula {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TiempoCupula;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_TiempoCupula = value;
			}
		}
		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
		internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FolderBrowserDialog1;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_FolderBrowserDialog1 = value;
			}
		}
		private System.Windows.Forms.Label _Label8;
		internal virtual System.Windows.Forms.Label Label8 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label8;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label8 = value;
			}
		}
		private System.Windows.Forms.ComboBox _Imager;
		internal virtual System.Windows.Forms.ComboBox Imager {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Imager;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Imager = value;
			}
		}
		private System.Windows.Forms.Button _btnSelect;
		internal virtual System.Windows.Forms.Button btnSelect {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _btnSelect;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value1 = btnSelect_Click;
				if (_btnSelect != null) {
					_btnSelect.Click -= value1;
				}
				_btnSelect = value;
				if (_btnSelect != null) {
					_btnSelect.Click += value1;
				}
			}
		}
		private System.Windows.Forms.TextBox _Driver;
		internal virtual System.Windows.Forms.TextBox Driver {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Driver;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Driver = value;
			}
		}
		private System.Windows.Forms.CheckBox _Calibrar;
		internal virtual System.Windows.Forms.CheckBox Calibrar {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Calibrar;
			}
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Calibrar = value;
			}
		}
	}
}
