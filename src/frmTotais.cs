/*
 * Fills a read-only totals screen when the form loads. The first row of InserirDAO.buscarTotal
 * supplies total spent, kilometres, partial kilometres and litres. The DATA_COMB value from
 * InserirDAO.buscarDadosTop1 is where the day count starts. Total spent divided by those days
 * gives the daily average, and the monthly and yearly figures are scaled from that rounded daily
 * text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PocketPCMediaCombustivel.Code;

namespace PocketPCMediaCombustivel
{
	public class frmTotais : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button cmdSair;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.Label lblValorDATA;
		private System.Windows.Forms.Label lblTotalKm;
		private System.Windows.Forms.Label lblTotalKMData;
		private System.Windows.Forms.Label lblTotalKMParc;
		private System.Windows.Forms.Label lblTotalKMParcData;
		private System.Windows.Forms.Label lblTotalLitros;
		private System.Windows.Forms.Label lblTotalLitrosData;
		private System.Windows.Forms.Label lblPorMes;
		private System.Windows.Forms.Label lblPorDia;
		private System.Windows.Forms.Label lblPorAno;
		private System.Windows.Forms.Label lblPorMesData;
		private System.Windows.Forms.Label lblPorDiaData;
		private System.Windows.Forms.Label lblPorAnoData;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmTotais()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Codigo de controle de eventos

		private void frmTotais_Load(object sender, EventArgs e)
		{
			DataSet ds = InserirDAO.buscarTotal();
			if (ds != null)
			{
				// Only the first row of the first table is read; with no fill-up saved, SUM gives
				// one row of NULLs and every data label stays blank.
				if (ds.Tables[0].Rows.Count > 0 && !ds.Tables[0].Rows[0].IsNull("TotalGasto"))
				{
					lblValorDATA.Text = ds.Tables[0].Rows[0]["TotalGasto"].ToString();
					lblTotalKMData.Text = ds.Tables[0].Rows[0]["TotalKM"].ToString();
					lblTotalKMParcData.Text = ds.Tables[0].Rows[0]["TotalKMParc"].ToString();
					lblTotalLitrosData.Text = ds.Tables[0].Rows[0]["TotalLitros"].ToString();
					DataSet data=InserirDAO.buscarDadosTop1("DATA_COMB");
					// Counts the days from that DATA_COMB value up to now, as whole days computed
					// by dateDiff; a first fill-up less than a day ago counts as one day.
					Double diffDate = dateDiff(System.DateTime.Now, Convert.ToDateTime(data.Tables[0].Rows[0]["DATA_COMB"].ToString()));
					if (diffDate == 0)
						diffDate = 1;
					Double gastoPorDia = double.Parse(ds.Tables[0].Rows[0]["TotalGasto"].ToString()) / diffDate;
					// Formats to two decimals: 300 spent over 60 days gives 5, which shows as
					// 5.00.
					lblPorDiaData.Text = gastoPorDia.ToString("###.00");
					// Month and year parse the rounded daily text, so the daily label must be
					// filled first; at 5.00 a day they show 150 and 1825.
					lblPorMesData.Text = Convert.ToString(double.Parse(lblPorDiaData.Text) * 30);
					lblPorAnoData.Text = Convert.ToString(double.Parse(lblPorDiaData.Text) * 365);
				}
			}
		}
		public double dateDiff(DateTime date1, DateTime date2)
		{
			// TimeSpan.Days keeps only whole days and drops the rest, so 2 days 23 hours counts as
			// 2; the result is negative when date2 is later than date1.
			return (date1 - date2).Days;
		}

		private void cmdSair_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, before the base form
			// releases its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.cmdSair = new System.Windows.Forms.Button();
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.lblValorDATA = new System.Windows.Forms.Label();
			this.lblTotalKm = new System.Windows.Forms.Label();
			this.lblTotalKMData = new System.Windows.Forms.Label();
			this.lblTotalKMParc = new System.Windows.Forms.Label();
			this.lblTotalKMParcData = new System.Windows.Forms.Label();
			this.lblTotalLitros = new System.Windows.Forms.Label();
			this.lblTotalLitrosData = new System.Windows.Forms.Label();
			this.lblPorMes = new System.Windows.Forms.Label();
			this.lblPorDia = new System.Windows.Forms.Label();
			this.lblPorAno = new System.Windows.Forms.Label();
			this.lblPorMesData = new System.Windows.Forms.Label();
			this.lblPorDiaData = new System.Windows.Forms.Label();
			this.lblPorAnoData = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cmdSair
			// 
			this.cmdSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.cmdSair.Location = new System.Drawing.Point(165, 245);
			this.cmdSair.Name = "cmdSair";
			this.cmdSair.Size = new System.Drawing.Size(72, 20);
			this.cmdSair.TabIndex = 0;
			this.cmdSair.Text = "Sair";
			this.cmdSair.Click += new System.EventHandler(this.cmdSair_Click);
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.Location = new System.Drawing.Point(4, 6);
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Size = new System.Drawing.Size(59, 20);
			this.lblValorTotal.Text = "Valor R$:";
			// 
			// lblValorDATA
			// 
			this.lblValorDATA.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblValorDATA.Location = new System.Drawing.Point(95, 6);
			this.lblValorDATA.Name = "lblValorDATA";
			this.lblValorDATA.Size = new System.Drawing.Size(142, 20);
			// 
			// lblTotalKm
			// 
			this.lblTotalKm.Location = new System.Drawing.Point(4, 33);
			this.lblTotalKm.Name = "lblTotalKm";
			this.lblTotalKm.Size = new System.Drawing.Size(100, 20);
			this.lblTotalKm.Text = "Total KM:";
			// 
			// lblTotalKMData
			// 
			this.lblTotalKMData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTotalKMData.Location = new System.Drawing.Point(95, 33);
			this.lblTotalKMData.Name = "lblTotalKMData";
			this.lblTotalKMData.Size = new System.Drawing.Size(142, 20);
			// 
			// lblTotalKMParc
			// 
			this.lblTotalKMParc.Location = new System.Drawing.Point(4, 63);
			this.lblTotalKMParc.Name = "lblTotalKMParc";
			this.lblTotalKMParc.Size = new System.Drawing.Size(100, 20);
			this.lblTotalKMParc.Text = "Total KM Parc:";
			// 
			// lblTotalKMParcData
			// 
			this.lblTotalKMParcData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTotalKMParcData.Location = new System.Drawing.Point(95, 63);
			this.lblTotalKMParcData.Name = "lblTotalKMParcData";
			this.lblTotalKMParcData.Size = new System.Drawing.Size(142, 20);
			// 
			// lblTotalLitros
			// 
			this.lblTotalLitros.Location = new System.Drawing.Point(4, 93);
			this.lblTotalLitros.Name = "lblTotalLitros";
			this.lblTotalLitros.Size = new System.Drawing.Size(100, 20);
			this.lblTotalLitros.Text = "Total Litros:";
			// 
			// lblTotalLitrosData
			// 
			this.lblTotalLitrosData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTotalLitrosData.Location = new System.Drawing.Point(95, 93);
			this.lblTotalLitrosData.Name = "lblTotalLitrosData";
			this.lblTotalLitrosData.Size = new System.Drawing.Size(142, 20);
			// 
			// lblPorMes
			// 
			this.lblPorMes.Location = new System.Drawing.Point(4, 143);
			this.lblPorMes.Name = "lblPorMes";
			this.lblPorMes.Size = new System.Drawing.Size(100, 20);
			this.lblPorMes.Text = "Por Mês: R$";
			// 
			// lblPorDia
			// 
			this.lblPorDia.Location = new System.Drawing.Point(4, 176);
			this.lblPorDia.Name = "lblPorDia";
			this.lblPorDia.Size = new System.Drawing.Size(100, 20);
			this.lblPorDia.Text = "Por Dia: R$";
			// 
			// lblPorAno
			// 
			this.lblPorAno.Location = new System.Drawing.Point(4, 209);
			this.lblPorAno.Name = "lblPorAno";
			this.lblPorAno.Size = new System.Drawing.Size(100, 20);
			this.lblPorAno.Text = "Por Ano: R$";
			// 
			// lblPorMesData
			// 
			this.lblPorMesData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblPorMesData.Location = new System.Drawing.Point(95, 143);
			this.lblPorMesData.Name = "lblPorMesData";
			this.lblPorMesData.Size = new System.Drawing.Size(142, 20);
			// 
			// lblPorDiaData
			// 
			this.lblPorDiaData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblPorDiaData.Location = new System.Drawing.Point(95, 176);
			this.lblPorDiaData.Name = "lblPorDiaData";
			this.lblPorDiaData.Size = new System.Drawing.Size(142, 20);
			// 
			// lblPorAnoData
			// 
			this.lblPorAnoData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblPorAnoData.Location = new System.Drawing.Point(95, 209);
			this.lblPorAnoData.Name = "lblPorAnoData";
			this.lblPorAnoData.Size = new System.Drawing.Size(142, 20);
			// 
			// frmTotais
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblPorAnoData);
			this.Controls.Add(this.lblPorDiaData);
			this.Controls.Add(this.lblPorMesData);
			this.Controls.Add(this.lblPorAno);
			this.Controls.Add(this.lblPorDia);
			this.Controls.Add(this.lblPorMes);
			this.Controls.Add(this.lblTotalLitrosData);
			this.Controls.Add(this.lblTotalLitros);
			this.Controls.Add(this.lblTotalKMParcData);
			this.Controls.Add(this.lblTotalKMParc);
			this.Controls.Add(this.lblTotalKMData);
			this.Controls.Add(this.lblTotalKm);
			this.Controls.Add(this.lblValorDATA);
			this.Controls.Add(this.lblValorTotal);
			this.Controls.Add(this.cmdSair);
			this.Menu = this.mainMenu1;
			this.Name = "frmTotais";
			this.Text = "iGas Totais";
			this.Load += new System.EventHandler(this.frmTotais_Load);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
