namespace Fenroza.Community.Win {
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports;
	using DevExpress.XtraCharts;
	using DevExpress.XtraReports.UI;

	
	public partial class XtraSurvey : DevExpress.XtraReports.UI.XtraReport {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void InitializeComponent() { DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
			DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
			string argument1 = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163588); DevExpress.XtraCharts.SeriesPoint seriesPoint1, seriesPoint2, seriesPoint3;
			DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1;
			DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2;
			DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2;
			DevExpress.XtraCharts.ChartTitle chartTitle1;
			System.ComponentModel.ComponentResourceManager resources;
			DevExpress.XtraCharts.Series series2;
			DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1;
			DevExpress.XtraCharts.PiePointOptions piePointOptions2;
			DevExpress.XtraCharts.SeriesPoint seriesPoint4, seriesPoint5, seriesPoint6;
			DevExpress.XtraCharts.PieSeriesView pieSeriesView1;
			DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2;
			DevExpress.XtraCharts.PieSeriesView pieSeriesView2;
			DevExpress.XtraCharts.ChartTitle chartTitle2; object[] pointValues = new object[1];
			pointValues[0] = (object)25;
			seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint((object)argument1, pointValues, 0);
			string argument2 = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163598);
			pointValues = new object[1];
			pointValues[0] = (object)45;
			seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint((object)argument2, pointValues, 1); string argument3 = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163606);
			pointValues = new object[1];
			pointValues[0] = (object)30;
			seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint((object)argument3, pointValues, 3);
			pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
			pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
			pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
			chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSurvey));
			series2 = new DevExpress.XtraCharts.Series();
			pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
			piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions(); string argument4 = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163614);
			pointValues = new object[1];
			pointValues[0] = (object)22;
			seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint((object)argument4, pointValues, 0); string argument5 = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163624);
			pointValues = new object[1];
			pointValues[0] = (object)30;
			seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint((object)argument5, pointValues, 1); string argument6 = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163632);
			pointValues = new object[1];
			pointValues[0] = (object)48;
			seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint((object)argument6, pointValues, 2);
			pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
			pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
			pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
			chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
			eD9LdaGRDA = new DevExpress.XtraReports.UI.DetailBand();
			tablecanary = new DevExpress.XtraReports.UI.XRTable();
			HVLLDP9Kfa = new DevExpress.XtraReports.UI.XRTableRow();
			HCkL0vhAGw = new DevExpress.XtraReports.UI.XRTableCell();
			rceLOaiSnJ = new DevExpress.XtraReports.UI.XRTableCell();
			Xs1LiEMvdn = new DevExpress.XtraReports.UI.XRTableCell();
			hUuLGobdMO = new DevExpress.XtraReports.UI.XRTableCell();
			mY1xKNXiCb = new DevExpress.XtraReports.UI.XRTableCell();
			yDpxpsc4bv = new DevExpress.XtraReports.UI.XRTableCell();
			HHpLVUo7Od = new DevExpress.XtraReports.UI.XRTableRow();
			xWHLHD2U2o = new DevExpress.XtraReports.UI.XRTableCell();
			njLLkIHIwM = new DevExpress.XtraReports.UI.XRTableCell();
			nWiLA7RYxQ = new DevExpress.XtraReports.UI.XRTableCell();
			w8LLpeEkp5 = new DevExpress.XtraReports.UI.XRTableCell();
			TqmLM3bcx0 = new DevExpress.XtraReports.UI.XRTableCell();
			qD1xM1IPxv = new DevExpress.XtraReports.UI.XRTableCell();
			pmDLPQToSF = new DevExpress.XtraReports.UI.XRTableRow();
			DXhL9DyaWT = new DevExpress.XtraReports.UI.XRTableCell();
			yUaLmDTCG1 = new DevExpress.XtraReports.UI.XRTableCell();
			kSLLNOwYcS = new DevExpress.XtraReports.UI.XRTableCell();
			qhTLB0nuij = new DevExpress.XtraReports.UI.XRTableCell();
			lwPLjumqje = new DevExpress.XtraReports.UI.XRTableCell();
			eBBxPvARYZ = new DevExpress.XtraReports.UI.XRTableCell();
			hdWceat5Rw = new DevExpress.XtraReports.UI.XRTableRow();
			iXlcIyYUL9 = new DevExpress.XtraReports.UI.XRTableCell();
			eOIctPtdxe = new DevExpress.XtraReports.UI.XRTableCell();
			cjvcQC05yl = new DevExpress.XtraReports.UI.XRTableCell();
			i1McYhNrnM = new DevExpress.XtraReports.UI.XRTableCell();
			K73cqGy18G = new DevExpress.XtraReports.UI.XRTableCell();
			FwQx9KbPx2 = new DevExpress.XtraReports.UI.XRTableCell();
			kHdcZdvgTo = new DevExpress.XtraReports.UI.XRTableRow();
			dBwcn2y1XI = new DevExpress.XtraReports.UI.XRTableCell();
			mJ7c14oJvg = new DevExpress.XtraReports.UI.XRTableCell();
			oMFcF7RYpu = new DevExpress.XtraReports.UI.XRTableCell();
			tqgcvUWghT = new DevExpress.XtraReports.UI.XRTableCell();
			aIwcEYmHa9 = new DevExpress.XtraReports.UI.XRTableCell();
			qKexmo1Uhf = new DevExpress.XtraReports.UI.XRTableCell();
			ahRcCRSFc8 = new DevExpress.XtraReports.UI.XRTableRow();
			N1vc3S8T0v = new DevExpress.XtraReports.UI.XRTableCell();
			jNYcKB4A12 = new DevExpress.XtraReports.UI.XRTableCell();
			FttcsENArC = new DevExpress.XtraReports.UI.XRTableCell();
			ITTcSg8FaD = new DevExpress.XtraReports.UI.XRTableCell();
			IPEcwM5J2R = new DevExpress.XtraReports.UI.XRTableCell();
			hYcxNQd1Lo = new DevExpress.XtraReports.UI.XRTableCell();
			WZ2cXGvoOD = new DevExpress.XtraReports.UI.XRTableRow();
			Jo4cf1Nibk = new DevExpress.XtraReports.UI.XRTableCell();
			lnEcaCXuDy = new DevExpress.XtraReports.UI.XRTableCell();
			acmcWC2Ic7 = new DevExpress.XtraReports.UI.XRTableCell();
			VrBcUvjeOA = new DevExpress.XtraReports.UI.XRTableCell();
			pgZchjslMH = new DevExpress.XtraReports.UI.XRTableCell();
			xjJxBmO1lI = new DevExpress.XtraReports.UI.XRTableCell();
			zdec85qh2b = new DevExpress.XtraReports.UI.XRTableRow();
			TghcoAShwW = new DevExpress.XtraReports.UI.XRTableCell();
			XZkcReDNjM = new DevExpress.XtraReports.UI.XRTableCell();
			IVxcJZ8dCe = new DevExpress.XtraReports.UI.XRTableCell();
			qXmcTTkO34 = new DevExpress.XtraReports.UI.XRTableCell();
			OCFc5VEs9e = new DevExpress.XtraReports.UI.XRTableCell();
			OGlxj3bkry = new DevExpress.XtraReports.UI.XRTableCell();
			Pqfcg0x8E0 = new DevExpress.XtraReports.UI.XRTableRow();
			ivic2fgNw4 = new DevExpress.XtraReports.UI.XRTableCell();
			pZZclHOlg7 = new DevExpress.XtraReports.UI.XRTableCell();
			wp8cLA9u99 = new DevExpress.XtraReports.UI.XRTableCell();
			kcHccQ3XjC = new DevExpress.XtraReports.UI.XRTableCell();
			KErcxG1PhI = new DevExpress.XtraReports.UI.XRTableCell();
			VBix4fgVTJ = new DevExpress.XtraReports.UI.XRTableCell();
			ubHcdIMMaM = new DevExpress.XtraReports.UI.XRTableRow();
			MGOc7j3hJ7 = new DevExpress.XtraReports.UI.XRTableCell();
			oeQcuJJgoF = new DevExpress.XtraReports.UI.XRTableCell();
			C00c6iKDqg = new DevExpress.XtraReports.UI.XRTableCell();
			k9BcbRB6ra = new DevExpress.XtraReports.UI.XRTableCell();
			WGacDMQbHD = new DevExpress.XtraReports.UI.XRTableCell();
			TwfxzBW8LX = new DevExpress.XtraReports.UI.XRTableCell();
			hN6c0eKia1 = new DevExpress.XtraReports.UI.XRTableRow();
			HyVcOgeRDJ = new DevExpress.XtraReports.UI.XRTableCell();
			EW7ciAq4nU = new DevExpress.XtraReports.UI.XRTableCell();
			FI7cG27cwu = new DevExpress.XtraReports.UI.XRTableCell();
			YUpcVoIiT4 = new DevExpress.XtraReports.UI.XRTableCell();
			g6HcHvHMbj = new DevExpress.XtraReports.UI.XRTableCell();
			C0YdrcrNip = new DevExpress.XtraReports.UI.XRTableCell();
			rXlckmHyTh = new DevExpress.XtraReports.UI.XRTableRow();
			pTJcAfQZr8 = new DevExpress.XtraReports.UI.XRTableCell();
			zJ8cpLoxLZ = new DevExpress.XtraReports.UI.XRTableCell();
			yKJcMjsH2w = new DevExpress.XtraReports.UI.XRTableCell();
			q8fcPrCr4u = new DevExpress.XtraReports.UI.XRTableCell();
			DZfc9SnU7H = new DevExpress.XtraReports.UI.XRTableCell();
			zQDdynvM6n = new DevExpress.XtraReports.UI.XRTableCell();
			AnoL4m9iax = new DevExpress.XtraReports.UI.XRLabel();
			sTPL7c7ZNt = new DevExpress.XtraReports.UI.TopMarginBand();
			KRnL6i7qZo = new DevExpress.XtraReports.UI.XRLabel();
			GWHLuENHcQ = new DevExpress.XtraReports.UI.BottomMarginBand();
			qKmx19nWKW = new DevExpress.XtraReports.UI.XRPageInfo();
			tNCLzU4PdX = new DevExpress.XtraReports.UI.ReportHeaderBand();
			aDVxa0yh1E = new DevExpress.XtraReports.UI.XRLabel();
			ngJxfQuFSe = new DevExpress.XtraReports.UI.XRLabel();
			uokx3RVfjQ = new DevExpress.XtraReports.UI.XRPageInfo();
			BHPcrFYjOd = new DevExpress.XtraReports.UI.XRLabel();
			pc8cyslpVX = new DevExpress.XtraReports.UI.XRLine();
			wmfcmdKVW1 = new DevExpress.XtraReports.UI.DetailReportBand();
			loTcNmVHuF = new DevExpress.XtraReports.UI.DetailBand();
			B4MxsZTYHB = new DevExpress.XtraReports.UI.XRChart();
			Coqcjt8IZ0 = new DevExpress.XtraReports.UI.XRTable();
			mP0c4tyNbW = new DevExpress.XtraReports.UI.XRTableRow();
			o0iczTy98S = new DevExpress.XtraReports.UI.XRTableCell();
			rPGxrHcXoN = new DevExpress.XtraReports.UI.XRTableCell();
			phZxySFVLI = new DevExpress.XtraReports.UI.XRTableCell();
			j1gxeKjbCV = new DevExpress.XtraReports.UI.XRTableRow();
			PAhxIkJZmT = new DevExpress.XtraReports.UI.XRTableCell();
			egmxtNgNVf = new DevExpress.XtraReports.UI.XRTableCell();
			gaexQKSDyq = new DevExpress.XtraReports.UI.XRTableCell();
			m4GxYYcPP9 = new DevExpress.XtraReports.UI.XRTableRow();
			A75xq3mYgw = new DevExpress.XtraReports.UI.XRTableCell();
			JeBxZPtJEB = new DevExpress.XtraReports.UI.XRTableCell();
			jW1xnxHGOC = new DevExpress.XtraReports.UI.XRTableCell();
			N6CxDqPkOs = new DevExpress.XtraReports.UI.XRTableRow();
			LwHx0m3dhq = new DevExpress.XtraReports.UI.XRTableCell();
			rgSxOSN6WZ = new DevExpress.XtraReports.UI.XRTableCell();
			RiExicFdhB = new DevExpress.XtraReports.UI.XRTableCell();
			Oc0xSIkNeh = new DevExpress.XtraReports.UI.XRTableRow();
			QGGxwZf4Db = new DevExpress.XtraReports.UI.XRTableCell();
			X0FxXCGgkA = new DevExpress.XtraReports.UI.XRTableCell();
			tAccBjDkDV = new DevExpress.XtraReports.UI.XRLabel();
			scKxFi60aw = new DevExpress.XtraReports.UI.DetailReportBand();
			Js7xv1PVtT = new DevExpress.XtraReports.UI.DetailBand();
			vQDxE4XDVb = new DevExpress.XtraReports.UI.XRRichText();
			YFMxC5YqaZ = new DevExpress.XtraReports.UI.XRLabel();
			X8HxW6f47F = new DevExpress.XtraReports.UI.DetailReportBand();
			aYAxU7qe4u = new DevExpress.XtraReports.UI.DetailBand();
			n6UxbFXqSE = new DevExpress.XtraReports.UI.XRChart();
			CFtxhmLFhY = new DevExpress.XtraReports.UI.XRTable();
			VDKx8HOUmF = new DevExpress.XtraReports.UI.XRTableRow();
			HTZxoQZ2B5 = new DevExpress.XtraReports.UI.XRTableCell();
			OD0xR6FuSs = new DevExpress.XtraReports.UI.XRTableCell();
			IX2xJFH9k2 = new DevExpress.XtraReports.UI.XRTableCell();
			XTHxTTcLbx = new DevExpress.XtraReports.UI.XRTableCell();
			ebGx5qdVme = new DevExpress.XtraReports.UI.XRTableRow();
			y8CxgDoPLG = new DevExpress.XtraReports.UI.XRTableCell();
			Fepx2ETYQv = new DevExpress.XtraReports.UI.XRTableCell();
			QLYxlZoPg8 = new DevExpress.XtraReports.UI.XRTableCell();
			nG4xLJNRk3 = new DevExpress.XtraReports.UI.XRTableCell();
			Ew6xckCeAC = new DevExpress.XtraReports.UI.XRTableRow();
			S1ExxmKtoj = new DevExpress.XtraReports.UI.XRTableCell();
			ee2xd8jCVT = new DevExpress.XtraReports.UI.XRTableCell();
			rm9x7H1gbe = new DevExpress.XtraReports.UI.XRTableCell();
			QOrxuC2OHA = new DevExpress.XtraReports.UI.XRTableCell();
			ajCxGqFqRu = new DevExpress.XtraReports.UI.XRTableRow();
			W5XxVSLsDs = new DevExpress.XtraReports.UI.XRTableCell();
			RlRxH3B6yt = new DevExpress.XtraReports.UI.XRTableCell();
			BG6xkOrFGM = new DevExpress.XtraReports.UI.XRTableCell();
			x1jxAxZnVS = new DevExpress.XtraReports.UI.XRTableCell();
			KOsx6alb7e = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)tablecanary).BeginInit();
			((System.ComponentModel.ISupportInitialize)B4MxsZTYHB).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleDiagram3D1).BeginInit();
			((System.ComponentModel.ISupportInitialize)series1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesLabel1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesLabel2).BeginInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)Coqcjt8IZ0).BeginInit();
			((System.ComponentModel.ISupportInitialize)vQDxE4XDVb).BeginInit();
			((System.ComponentModel.ISupportInitialize)n6UxbFXqSE).BeginInit();
			((System.ComponentModel.ISupportInitialize)series2).BeginInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesLabel1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesLabel2).BeginInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)CFtxhmLFhY).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			// 
			// eD9LdaGRDA
			// 
			eD9LdaGRDA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tablecanary, AnoL4m9iax });
			eD9LdaGRDA.HeightF = 528f;
			eD9LdaGRDA.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163646);
			eD9LdaGRDA.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			eD9LdaGRDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			tablecanary.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			tablecanary.BorderColor = System.Drawing.Color.White;
			tablecanary.Borders = DevExpress.XtraPrinting.BorderSide.All;
			tablecanary.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163662), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			tablecanary.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 56.25f);
			tablecanary.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163670);
			tablecanary.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 10, 5, 100f);
			tablecanary.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            HVLLDP9Kfa,
            HHpLVUo7Od,
            pmDLPQToSF,
            hdWceat5Rw,
            kHdcZdvgTo,
            ahRcCRSFc8,
            WZ2cXGvoOD,
            zdec85qh2b,
            Pqfcg0x8E0,
            ubHcdIMMaM,
            hN6c0eKia1,
            rXlckmHyTh});
			tablecanary.SizeF = new System.Drawing.SizeF(606.9997f, 450f);
			tablecanary.StylePriority.UseBackColor = false;
			tablecanary.StylePriority.UseBorderColor = false;
			tablecanary.StylePriority.UseBorders = false;
			tablecanary.StylePriority.UseFont = false;
			tablecanary.StylePriority.UsePadding = false;
			// 
			// HVLLDP9Kfa
			// 
			HVLLDP9Kfa.BackColor = System.Drawing.Color.Silver;
			HVLLDP9Kfa.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            HCkL0vhAGw,
            rceLOaiSnJ,
            Xs1LiEMvdn,
            hUuLGobdMO,
            mY1xKNXiCb,
            yDpxpsc4bv});
			HVLLDP9Kfa.ForeColor = System.Drawing.Color.Black;
			HVLLDP9Kfa.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163702);
			HVLLDP9Kfa.StylePriority.UseBackColor = false;
			HVLLDP9Kfa.StylePriority.UseForeColor = false;
			HVLLDP9Kfa.Weight = 1D;
			// 
			// HCkL0vhAGw
			// 
			HCkL0vhAGw.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163728);
			HCkL0vhAGw.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163758);
			HCkL0vhAGw.Weight = 0.5066132025097458D;
			// 
			// rceLOaiSnJ
			// 
			rceLOaiSnJ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163768);
			rceLOaiSnJ.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163798);
			rceLOaiSnJ.Weight = 0.36812969936178286D;
			// 
			// Xs1LiEMvdn
			// 
			Xs1LiEMvdn.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163806);
			Xs1LiEMvdn.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163836);
			Xs1LiEMvdn.Weight = 0.3402681727808332D;
			// 
			// hUuLGobdMO
			// 
			hUuLGobdMO.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163846);
			hUuLGobdMO.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163876);
			hUuLGobdMO.Weight = 0.36254681504024944D;
			// 
			// mY1xKNXiCb
			// 
			mY1xKNXiCb.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163886);
			mY1xKNXiCb.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163916);
			mY1xKNXiCb.Weight = 0.4339073080151775D;
			// 
			// yDpxpsc4bv
			// 
			yDpxpsc4bv.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163932);
			yDpxpsc4bv.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163962);
			yDpxpsc4bv.Weight = 0.5759975013525185D;
			// 
			// HHpLVUo7Od
			// 
			HHpLVUo7Od.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xWHLHD2U2o,
            njLLkIHIwM,
            nWiLA7RYxQ,
            w8LLpeEkp5,
            TqmLM3bcx0,
            qD1xM1IPxv});
			HHpLVUo7Od.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(163976);
			HHpLVUo7Od.Weight = 1D;
			// 
			// xWHLHD2U2o
			// 
			xWHLHD2U2o.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164002);
			xWHLHD2U2o.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164032);
			xWHLHD2U2o.Weight = 0.5066132025097458D;
			// 
			// njLLkIHIwM
			// 
			njLLkIHIwM.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164040);
			njLLkIHIwM.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164070);
			njLLkIHIwM.Weight = 0.36812969936178286D;
			// 
			// nWiLA7RYxQ
			// 
			nWiLA7RYxQ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164076);
			nWiLA7RYxQ.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164106);
			nWiLA7RYxQ.Weight = 0.3402681727808332D;
			// 
			// w8LLpeEkp5
			// 
			w8LLpeEkp5.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164112);
			w8LLpeEkp5.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164142);
			w8LLpeEkp5.Weight = 0.36254681504024944D;
			// 
			// TqmLM3bcx0
			// 
			TqmLM3bcx0.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164148);
			TqmLM3bcx0.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164178);
			TqmLM3bcx0.Weight = 0.4339073080151775D;
			// 
			// qD1xM1IPxv
			// 
			qD1xM1IPxv.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164184);
			qD1xM1IPxv.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164214);
			qD1xM1IPxv.Weight = 0.5759975013525185D;
			// 
			// pmDLPQToSF
			// 
			pmDLPQToSF.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            DXhL9DyaWT,
            yUaLmDTCG1,
            kSLLNOwYcS,
            qhTLB0nuij,
            lwPLjumqje,
            eBBxPvARYZ});
			pmDLPQToSF.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164220);
			pmDLPQToSF.Weight = 1D;
			// 
			// DXhL9DyaWT
			// 
			DXhL9DyaWT.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164246);
			DXhL9DyaWT.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164276);
			DXhL9DyaWT.Weight = 0.5066132025097458D;
			// 
			// yUaLmDTCG1
			// 
			yUaLmDTCG1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164284);
			yUaLmDTCG1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164314);
			yUaLmDTCG1.Weight = 0.36812969936178286D;
			// 
			// kSLLNOwYcS
			// 
			kSLLNOwYcS.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164320);
			kSLLNOwYcS.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164350);
			kSLLNOwYcS.Weight = 0.3402681727808332D;
			// 
			// qhTLB0nuij
			// 
			qhTLB0nuij.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164356);
			qhTLB0nuij.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164386);
			qhTLB0nuij.Weight = 0.36254681504024944D;
			// 
			// lwPLjumqje
			// 
			lwPLjumqje.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164392);
			lwPLjumqje.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164422);
			lwPLjumqje.Weight = 0.4339073080151775D;
			// 
			// eBBxPvARYZ
			// 
			eBBxPvARYZ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164428);
			eBBxPvARYZ.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164458);
			eBBxPvARYZ.Weight = 0.5759975013525185D;
			// 
			// hdWceat5Rw
			// 
			hdWceat5Rw.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            iXlcIyYUL9,
            eOIctPtdxe,
            cjvcQC05yl,
            i1McYhNrnM,
            K73cqGy18G,
            FwQx9KbPx2});
			hdWceat5Rw.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164464);
			hdWceat5Rw.Weight = 1D;
			// 
			// iXlcIyYUL9
			// 
			iXlcIyYUL9.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164490);
			iXlcIyYUL9.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164520);
			iXlcIyYUL9.Weight = 0.5066132025097458D;
			// 
			// eOIctPtdxe
			// 
			eOIctPtdxe.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164530);
			eOIctPtdxe.Weight = 0.36812969936178286D;
			// 
			// cjvcQC05yl
			// 
			cjvcQC05yl.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164560);
			cjvcQC05yl.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164590);
			cjvcQC05yl.Weight = 0.3402681727808332D;
			// 
			// i1McYhNrnM
			// 
			i1McYhNrnM.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164598);
			i1McYhNrnM.Weight = 0.36254681504024944D;
			// 
			// K73cqGy18G
			// 
			K73cqGy18G.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164628);
			K73cqGy18G.Weight = 0.4339073080151775D;
			// 
			// FwQx9KbPx2
			// 
			FwQx9KbPx2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164658);
			FwQx9KbPx2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164688);
			FwQx9KbPx2.Weight = 0.5759975013525185D;
			// 
			// kHdcZdvgTo
			// 
			kHdcZdvgTo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            dBwcn2y1XI,
            mJ7c14oJvg,
            oMFcF7RYpu,
            tqgcvUWghT,
            aIwcEYmHa9,
            qKexmo1Uhf});
			kHdcZdvgTo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164694);
			kHdcZdvgTo.Weight = 1D;
			// 
			// dBwcn2y1XI
			// 
			dBwcn2y1XI.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164720);
			dBwcn2y1XI.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164750);
			dBwcn2y1XI.Weight = 0.5066132025097458D;
			// 
			// mJ7c14oJvg
			// 
			mJ7c14oJvg.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164764);
			mJ7c14oJvg.Weight = 0.36812969936178286D;
			// 
			// oMFcF7RYpu
			// 
			oMFcF7RYpu.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164794);
			oMFcF7RYpu.Weight = 0.3402681727808332D;
			// 
			// tqgcvUWghT
			// 
			tqgcvUWghT.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164824);
			tqgcvUWghT.Weight = 0.36254681504024944D;
			// 
			// aIwcEYmHa9
			// 
			aIwcEYmHa9.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164854);
			aIwcEYmHa9.Weight = 0.4339073080151775D;
			// 
			// qKexmo1Uhf
			// 
			qKexmo1Uhf.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164884);
			qKexmo1Uhf.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164914);
			qKexmo1Uhf.Weight = 0.5759975013525185D;
			// 
			// ahRcCRSFc8
			// 
			ahRcCRSFc8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            N1vc3S8T0v,
            jNYcKB4A12,
            FttcsENArC,
            ITTcSg8FaD,
            IPEcwM5J2R,
            hYcxNQd1Lo});
			ahRcCRSFc8.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164920);
			ahRcCRSFc8.Weight = 1D;
			// 
			// N1vc3S8T0v
			// 
			N1vc3S8T0v.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164946);
			N1vc3S8T0v.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164976);
			N1vc3S8T0v.Weight = 0.5066132025097458D;
			// 
			// jNYcKB4A12
			// 
			jNYcKB4A12.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(164988);
			jNYcKB4A12.Weight = 0.36812969936178286D;
			// 
			// FttcsENArC
			// 
			FttcsENArC.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165018);
			FttcsENArC.Weight = 0.3402681727808332D;
			// 
			// ITTcSg8FaD
			// 
			ITTcSg8FaD.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165048);
			ITTcSg8FaD.Weight = 0.36254681504024944D;
			// 
			// IPEcwM5J2R
			// 
			IPEcwM5J2R.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165078);
			IPEcwM5J2R.Weight = 0.4339073080151775D;
			// 
			// hYcxNQd1Lo
			// 
			hYcxNQd1Lo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165108);
			hYcxNQd1Lo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165138);
			hYcxNQd1Lo.Weight = 0.5759975013525185D;
			// 
			// WZ2cXGvoOD
			// 
			WZ2cXGvoOD.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            Jo4cf1Nibk,
            lnEcaCXuDy,
            acmcWC2Ic7,
            VrBcUvjeOA,
            pgZchjslMH,
            xjJxBmO1lI});
			WZ2cXGvoOD.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165144);
			WZ2cXGvoOD.Weight = 1D;
			// 
			// Jo4cf1Nibk
			// 
			Jo4cf1Nibk.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165170);
			Jo4cf1Nibk.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165200);
			Jo4cf1Nibk.Weight = 0.5066132025097458D;
			// 
			// lnEcaCXuDy
			// 
			lnEcaCXuDy.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165214);
			lnEcaCXuDy.Weight = 0.36812969936178286D;
			// 
			// acmcWC2Ic7
			// 
			acmcWC2Ic7.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165244);
			acmcWC2Ic7.Weight = 0.3402681727808332D;
			// 
			// VrBcUvjeOA
			// 
			VrBcUvjeOA.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165274);
			VrBcUvjeOA.Weight = 0.36254681504024944D;
			// 
			// pgZchjslMH
			// 
			pgZchjslMH.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165304);
			pgZchjslMH.Weight = 0.4339073080151775D;
			// 
			// xjJxBmO1lI
			// 
			xjJxBmO1lI.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165334);
			xjJxBmO1lI.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165364);
			xjJxBmO1lI.Weight = 0.5759975013525185D;
			// 
			// zdec85qh2b
			// 
			zdec85qh2b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            TghcoAShwW,
            XZkcReDNjM,
            IVxcJZ8dCe,
            qXmcTTkO34,
            OCFc5VEs9e,
            OGlxj3bkry});
			zdec85qh2b.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165370);
			zdec85qh2b.Weight = 1D;
			// 
			// TghcoAShwW
			// 
			TghcoAShwW.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165396);
			TghcoAShwW.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165424);
			TghcoAShwW.Weight = 0.5066132025097458D;
			// 
			// XZkcReDNjM
			// 
			XZkcReDNjM.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165438);
			XZkcReDNjM.Weight = 0.36812969936178286D;
			// 
			// IVxcJZ8dCe
			// 
			IVxcJZ8dCe.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165466);
			IVxcJZ8dCe.Weight = 0.3402681727808332D;
			// 
			// qXmcTTkO34
			// 
			qXmcTTkO34.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165494);
			qXmcTTkO34.Weight = 0.36254681504024944D;
			// 
			// OCFc5VEs9e
			// 
			OCFc5VEs9e.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165524);
			OCFc5VEs9e.Weight = 0.4339073080151775D;
			// 
			// OGlxj3bkry
			// 
			OGlxj3bkry.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165554);
			OGlxj3bkry.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165584);
			OGlxj3bkry.Weight = 0.5759975013525185D;
			// 
			// Pqfcg0x8E0
			// 
			Pqfcg0x8E0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            ivic2fgNw4,
            pZZclHOlg7,
            wp8cLA9u99,
            kcHccQ3XjC,
            KErcxG1PhI,
            VBix4fgVTJ});
			Pqfcg0x8E0.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165590);
			Pqfcg0x8E0.Weight = 1D;
			// 
			// ivic2fgNw4
			// 
			ivic2fgNw4.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165616);
			ivic2fgNw4.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165644);
			ivic2fgNw4.Weight = 0.5066132025097458D;
			// 
			// pZZclHOlg7
			// 
			pZZclHOlg7.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165656);
			pZZclHOlg7.Weight = 0.36812969936178286D;
			// 
			// wp8cLA9u99
			// 
			wp8cLA9u99.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165684);
			wp8cLA9u99.Weight = 0.3402681727808332D;
			// 
			// kcHccQ3XjC
			// 
			kcHccQ3XjC.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165712);
			kcHccQ3XjC.Weight = 0.36254681504024944D;
			// 
			// KErcxG1PhI
			// 
			KErcxG1PhI.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165740);
			KErcxG1PhI.Weight = 0.4339073080151775D;
			// 
			// VBix4fgVTJ
			// 
			VBix4fgVTJ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165768);
			VBix4fgVTJ.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165798);
			VBix4fgVTJ.Weight = 0.5759975013525185D;
			// 
			// ubHcdIMMaM
			// 
			ubHcdIMMaM.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            MGOc7j3hJ7,
            oeQcuJJgoF,
            C00c6iKDqg,
            k9BcbRB6ra,
            WGacDMQbHD,
            TwfxzBW8LX});
			ubHcdIMMaM.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165804);
			ubHcdIMMaM.Weight = 1D;
			// 
			// MGOc7j3hJ7
			// 
			MGOc7j3hJ7.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165832);
			MGOc7j3hJ7.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165862);
			MGOc7j3hJ7.Weight = 0.5066132025097458D;
			// 
			// oeQcuJJgoF
			// 
			oeQcuJJgoF.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165868);
			oeQcuJJgoF.Weight = 0.36812969936178286D;
			// 
			// C00c6iKDqg
			// 
			C00c6iKDqg.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165898);
			C00c6iKDqg.Weight = 0.3402681727808332D;
			// 
			// k9BcbRB6ra
			// 
			k9BcbRB6ra.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165928);
			k9BcbRB6ra.Weight = 0.36254681504024944D;
			// 
			// WGacDMQbHD
			// 
			WGacDMQbHD.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165958);
			WGacDMQbHD.Weight = 0.4339073080151775D;
			// 
			// TwfxzBW8LX
			// 
			TwfxzBW8LX.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(165988);
			TwfxzBW8LX.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166020);
			TwfxzBW8LX.Weight = 0.5759975013525185D;
			// 
			// hN6c0eKia1
			// 
			hN6c0eKia1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            HyVcOgeRDJ,
            EW7ciAq4nU,
            FI7cG27cwu,
            YUpcVoIiT4,
            g6HcHvHMbj,
            C0YdrcrNip});
			hN6c0eKia1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166026);
			hN6c0eKia1.Weight = 1D;
			// 
			// HyVcOgeRDJ
			// 
			HyVcOgeRDJ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166054);
			HyVcOgeRDJ.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166084);
			HyVcOgeRDJ.Weight = 0.5066132025097458D;
			// 
			// EW7ciAq4nU
			// 
			EW7ciAq4nU.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166090);
			EW7ciAq4nU.Weight = 0.36812969936178286D;
			// 
			// FI7cG27cwu
			// 
			FI7cG27cwu.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166120);
			FI7cG27cwu.Weight = 0.3402681727808332D;
			// 
			// YUpcVoIiT4
			// 
			YUpcVoIiT4.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166150);
			YUpcVoIiT4.Weight = 0.36254681504024944D;
			// 
			// g6HcHvHMbj
			// 
			g6HcHvHMbj.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166180);
			g6HcHvHMbj.Weight = 0.4339073080151775D;
			// 
			// C0YdrcrNip
			// 
			C0YdrcrNip.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166210);
			C0YdrcrNip.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166242);
			C0YdrcrNip.Weight = 0.5759975013525185D;
			// 
			// rXlckmHyTh
			// 
			rXlckmHyTh.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            pTJcAfQZr8,
            zJ8cpLoxLZ,
            yKJcMjsH2w,
            q8fcPrCr4u,
            DZfc9SnU7H,
            zQDdynvM6n});
			rXlckmHyTh.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166250);
			rXlckmHyTh.Weight = 1D;
			// 
			// pTJcAfQZr8
			// 
			pTJcAfQZr8.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166278);
			pTJcAfQZr8.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166308);
			pTJcAfQZr8.Weight = 0.5066132025097458D;
			// 
			// zJ8cpLoxLZ
			// 
			zJ8cpLoxLZ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166314);
			zJ8cpLoxLZ.Weight = 0.36812969936178286D;
			// 
			// yKJcMjsH2w
			// 
			yKJcMjsH2w.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166344);
			yKJcMjsH2w.Weight = 0.3402681727808332D;
			// 
			// q8fcPrCr4u
			// 
			q8fcPrCr4u.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166374);
			q8fcPrCr4u.Weight = 0.36254681504024944D;
			// 
			// DZfc9SnU7H
			// 
			DZfc9SnU7H.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166404);
			DZfc9SnU7H.Weight = 0.4339073080151775D;
			// 
			// zQDdynvM6n
			// 
			zQDdynvM6n.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166434);
			zQDdynvM6n.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166466);
			zQDdynvM6n.Weight = 0.5759975013525185D;
			// 
			// AnoL4m9iax
			// 
			AnoL4m9iax.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			AnoL4m9iax.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166472), 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			AnoL4m9iax.ForeColor = System.Drawing.Color.Maroon;
			AnoL4m9iax.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 10.00001f);
			AnoL4m9iax.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166484);
			AnoL4m9iax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 2, 2, 100f);
			AnoL4m9iax.SizeF = new System.Drawing.SizeF(606.9999f, 27.41667f);
			AnoL4m9iax.StylePriority.UseBackColor = false;
			AnoL4m9iax.StylePriority.UseFont = false;
			AnoL4m9iax.StylePriority.UseForeColor = false;
			AnoL4m9iax.StylePriority.UsePadding = false;
			AnoL4m9iax.StylePriority.UseTextAlignment = false;
			AnoL4m9iax.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166506);
			AnoL4m9iax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// sTPL7c7ZNt
			// 
			sTPL7c7ZNt.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { KRnL6i7qZo });
			sTPL7c7ZNt.HeightF = 55f;
			sTPL7c7ZNt.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166522);
			sTPL7c7ZNt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			sTPL7c7ZNt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			KRnL6i7qZo.Borders = DevExpress.XtraPrinting.BorderSide.None;
			KRnL6i7qZo.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166544), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			KRnL6i7qZo.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 18f);
			KRnL6i7qZo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166552);
			KRnL6i7qZo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			KRnL6i7qZo.SizeF = new System.Drawing.SizeF(284.3749f, 17.79165f);
			KRnL6i7qZo.StylePriority.UseBorders = false;
			KRnL6i7qZo.StylePriority.UseFont = false;
			KRnL6i7qZo.StylePriority.UseTextAlignment = false;
			KRnL6i7qZo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GWHLuENHcQ
			// 
			GWHLuENHcQ.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { qKmx19nWKW });
			GWHLuENHcQ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166582);
			GWHLuENHcQ.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			GWHLuENHcQ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			qKmx19nWKW.LocationFloat = new DevExpress.Utils.PointFloat(516.9996f, 37.5f);
			qKmx19nWKW.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166610);
			qKmx19nWKW.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			qKmx19nWKW.SizeF = new System.Drawing.SizeF(100f, 23f);
			qKmx19nWKW.StylePriority.UseTextAlignment = false;
			qKmx19nWKW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tNCLzU4PdX
			// 
			tNCLzU4PdX.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { aDVxa0yh1E, ngJxfQuFSe, uokx3RVfjQ, BHPcrFYjOd, pc8cyslpVX });
			tNCLzU4PdX.HeightF = 145f;
			tNCLzU4PdX.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166636);
			aDVxa0yh1E.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166664), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			aDVxa0yh1E.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 118f);
			aDVxa0yh1E.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166672);
			aDVxa0yh1E.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			aDVxa0yh1E.SizeF = new System.Drawing.SizeF(385.4169f, 23f);
			aDVxa0yh1E.StylePriority.UseFont = false;
			aDVxa0yh1E.StylePriority.UseTextAlignment = false;
			aDVxa0yh1E.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ngJxfQuFSe
			// 
			ngJxfQuFSe.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166694), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ngJxfQuFSe.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 89f);
			ngJxfQuFSe.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166702);
			ngJxfQuFSe.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			ngJxfQuFSe.SizeF = new System.Drawing.SizeF(385.4168f, 22.99999f);
			ngJxfQuFSe.StylePriority.UseFont = false;
			ngJxfQuFSe.StylePriority.UseTextAlignment = false;
			ngJxfQuFSe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// uokx3RVfjQ
			// 
			uokx3RVfjQ.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166720), 9.75F);
			uokx3RVfjQ.Format = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166728);
			uokx3RVfjQ.LocationFloat = new DevExpress.Utils.PointFloat(454.5068f, 89f);
			uokx3RVfjQ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166770);
			uokx3RVfjQ.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100f);
			uokx3RVfjQ.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			uokx3RVfjQ.SizeF = new System.Drawing.SizeF(162.4929f, 21f);
			uokx3RVfjQ.StylePriority.UseFont = false;
			uokx3RVfjQ.StylePriority.UsePadding = false;
			uokx3RVfjQ.StylePriority.UseTextAlignment = false;
			uokx3RVfjQ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// BHPcrFYjOd
			// 
			BHPcrFYjOd.BorderWidth = 0;
			BHPcrFYjOd.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166796), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			BHPcrFYjOd.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 26.625f);
			BHPcrFYjOd.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166808);
			BHPcrFYjOd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			BHPcrFYjOd.SizeF = new System.Drawing.SizeF(606.9998f, 35.875f);
			BHPcrFYjOd.StylePriority.UseBorderWidth = false;
			BHPcrFYjOd.StylePriority.UseFont = false;
			BHPcrFYjOd.StylePriority.UseTextAlignment = false;
			BHPcrFYjOd.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166850);
			BHPcrFYjOd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// pc8cyslpVX
			// 
			pc8cyslpVX.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 62.5f);
			pc8cyslpVX.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166886);
			pc8cyslpVX.SizeF = new System.Drawing.SizeF(606.9998f, 15.20829f);
			// 
			// wmfcmdKVW1
			// 
			wmfcmdKVW1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { loTcNmVHuF, scKxFi60aw });
			wmfcmdKVW1.Level = 1;
			wmfcmdKVW1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166904);
			// 
			// loTcNmVHuF
			// 
			loTcNmVHuF.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { B4MxsZTYHB, Coqcjt8IZ0, tAccBjDkDV });
			loTcNmVHuF.HeightF = 636f;
			loTcNmVHuF.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166932);
			B4MxsZTYHB.BorderColor = System.Drawing.SystemColors.ControlText;
			B4MxsZTYHB.Borders = DevExpress.XtraPrinting.BorderSide.None;
			simpleDiagram3D1.RotationMatrixSerializable = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(166950);
			B4MxsZTYHB.Diagram = simpleDiagram3D1;
			B4MxsZTYHB.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
			B4MxsZTYHB.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
			B4MxsZTYHB.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
			B4MxsZTYHB.Legend.EquallySpacedItems = false;
			B4MxsZTYHB.Legend.Margins.Bottom = 1;
			B4MxsZTYHB.Legend.Margins.Left = 1;
			B4MxsZTYHB.Legend.Margins.Right = 1;
			B4MxsZTYHB.Legend.Margins.Top = 1;
			B4MxsZTYHB.LocationFloat = new DevExpress.Utils.PointFloat(62.5f, 268.75f);
			B4MxsZTYHB.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167090);
			pie3DSeriesLabel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			pie3DSeriesLabel1.LineVisible = true;
			pie3DSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
			series1.Label = pie3DSeriesLabel1;
			series1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167118);
			piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
			piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
			piePointOptions1.ValueNumericOptions.Precision = 0;
			series1.PointOptions = piePointOptions1;
			series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint1, seriesPoint2, seriesPoint3 });
			series1.View = pie3DSeriesView1;
			B4MxsZTYHB.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
			pie3DSeriesLabel2.LineVisible = true;
			B4MxsZTYHB.SeriesTemplate.Label = pie3DSeriesLabel2;
			B4MxsZTYHB.SeriesTemplate.View = pie3DSeriesView2;
			B4MxsZTYHB.SizeF = new System.Drawing.SizeF(469.0829f, 304.1667f);
			chartTitle1.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167138), 14F);
			chartTitle1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167146);
			B4MxsZTYHB.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
			// 
			// Coqcjt8IZ0
			// 
			Coqcjt8IZ0.BorderColor = System.Drawing.Color.White;
			Coqcjt8IZ0.Borders = DevExpress.XtraPrinting.BorderSide.All;
			Coqcjt8IZ0.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167160), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			Coqcjt8IZ0.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 50f);
			Coqcjt8IZ0.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167168);
			Coqcjt8IZ0.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 10, 5, 100f);
			Coqcjt8IZ0.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            mP0c4tyNbW,
            j1gxeKjbCV,
            m4GxYYcPP9,
            N6CxDqPkOs,
            Oc0xSIkNeh});
			Coqcjt8IZ0.SizeF = new System.Drawing.SizeF(606.9994f, 187.5f);
			Coqcjt8IZ0.StylePriority.UseBorderColor = false;
			Coqcjt8IZ0.StylePriority.UseBorders = false;
			Coqcjt8IZ0.StylePriority.UseFont = false;
			Coqcjt8IZ0.StylePriority.UsePadding = false;
			// 
			// mP0c4tyNbW
			// 
			mP0c4tyNbW.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			mP0c4tyNbW.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            o0iczTy98S,
            rPGxrHcXoN,
            phZxySFVLI});
			mP0c4tyNbW.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167192);
			mP0c4tyNbW.StylePriority.UseBackColor = false;
			mP0c4tyNbW.Weight = 1D;
			// 
			// o0iczTy98S
			// 
			o0iczTy98S.BackColor = System.Drawing.Color.Silver;
			o0iczTy98S.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167220);
			o0iczTy98S.StylePriority.UseBackColor = false;
			o0iczTy98S.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167250);
			o0iczTy98S.Weight = 0.6413354785157602D;
			// 
			// rPGxrHcXoN
			// 
			rPGxrHcXoN.BackColor = System.Drawing.Color.Silver;
			rPGxrHcXoN.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167258);
			rPGxrHcXoN.StylePriority.UseBackColor = false;
			rPGxrHcXoN.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167288);
			rPGxrHcXoN.Weight = 1.123742779102228D;
			// 
			// phZxySFVLI
			// 
			phZxySFVLI.BackColor = System.Drawing.Color.Silver;
			phZxySFVLI.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167304);
			phZxySFVLI.StylePriority.UseBackColor = false;
			phZxySFVLI.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167334);
			phZxySFVLI.Weight = 1.2347316757047775D;
			// 
			// j1gxeKjbCV
			// 
			j1gxeKjbCV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			j1gxeKjbCV.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            PAhxIkJZmT,
            egmxtNgNVf,
            gaexQKSDyq});
			j1gxeKjbCV.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167350);
			j1gxeKjbCV.StylePriority.UseBackColor = false;
			j1gxeKjbCV.Weight = 1D;
			// 
			// PAhxIkJZmT
			// 
			PAhxIkJZmT.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			PAhxIkJZmT.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167378);
			PAhxIkJZmT.StylePriority.UseBackColor = false;
			PAhxIkJZmT.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167408);
			PAhxIkJZmT.Weight = 0.6413354785157602D;
			// 
			// egmxtNgNVf
			// 
			egmxtNgNVf.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167418);
			egmxtNgNVf.StylePriority.UseBackColor = false;
			egmxtNgNVf.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167448);
			egmxtNgNVf.Weight = 1.123742779102228D;
			// 
			// gaexQKSDyq
			// 
			gaexQKSDyq.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167454);
			gaexQKSDyq.StylePriority.UseBackColor = false;
			gaexQKSDyq.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167484);
			gaexQKSDyq.Weight = 1.2347316757047775D;
			// 
			// m4GxYYcPP9
			// 
			m4GxYYcPP9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			m4GxYYcPP9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            A75xq3mYgw,
            JeBxZPtJEB,
            jW1xnxHGOC});
			m4GxYYcPP9.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167490);
			m4GxYYcPP9.StylePriority.UseBackColor = false;
			m4GxYYcPP9.Weight = 1D;
			// 
			// A75xq3mYgw
			// 
			A75xq3mYgw.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			A75xq3mYgw.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167518);
			A75xq3mYgw.StylePriority.UseBackColor = false;
			A75xq3mYgw.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167548);
			A75xq3mYgw.Weight = 0.6413354785157602D;
			// 
			// JeBxZPtJEB
			// 
			JeBxZPtJEB.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167556);
			JeBxZPtJEB.StylePriority.UseBackColor = false;
			JeBxZPtJEB.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167586);
			JeBxZPtJEB.Weight = 1.123742779102228D;
			// 
			// jW1xnxHGOC
			// 
			jW1xnxHGOC.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167592);
			jW1xnxHGOC.StylePriority.UseBackColor = false;
			jW1xnxHGOC.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167622);
			jW1xnxHGOC.Weight = 1.2347316757047775D;
			// 
			// N6CxDqPkOs
			// 
			N6CxDqPkOs.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			N6CxDqPkOs.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            LwHx0m3dhq,
            rgSxOSN6WZ,
            RiExicFdhB});
			N6CxDqPkOs.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167628);
			N6CxDqPkOs.StylePriority.UseBackColor = false;
			N6CxDqPkOs.Weight = 1D;
			// 
			// LwHx0m3dhq
			// 
			LwHx0m3dhq.BackColor = System.Drawing.Color.FromArgb(224, 224, 224, 224);
			LwHx0m3dhq.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167656);
			LwHx0m3dhq.StylePriority.UseBackColor = false;
			LwHx0m3dhq.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167686);
			LwHx0m3dhq.Weight = 0.6413354785157602D;
			// 
			// rgSxOSN6WZ
			// 
			rgSxOSN6WZ.BackColor = System.Drawing.Color.FromArgb(224, 224, 224, 224);
			rgSxOSN6WZ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167700);
			rgSxOSN6WZ.StylePriority.UseBackColor = false;
			rgSxOSN6WZ.Weight = 1.123742779102228D;
			// 
			// RiExicFdhB
			// 
			RiExicFdhB.BackColor = System.Drawing.Color.FromArgb(224, 224, 224, 224);
			RiExicFdhB.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167730);
			RiExicFdhB.StylePriority.UseBackColor = false;
			RiExicFdhB.Weight = 1.2347316757047775D;
			// 
			// Oc0xSIkNeh
			// 
			Oc0xSIkNeh.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            QGGxwZf4Db,
            X0FxXCGgkA});
			Oc0xSIkNeh.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167760);
			Oc0xSIkNeh.Weight = 1D;
			// 
			// QGGxwZf4Db
			// 
			QGGxwZf4Db.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			QGGxwZf4Db.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167788);
			QGGxwZf4Db.StylePriority.UseBackColor = false;
			QGGxwZf4Db.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167818);
			QGGxwZf4Db.Weight = 0.6413354733147235D;
			// 
			// X0FxXCGgkA
			// 
			X0FxXCGgkA.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			X0FxXCGgkA.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167826);
			X0FxXCGgkA.StylePriority.UseBackColor = false;
			X0FxXCGgkA.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167856);
			X0FxXCGgkA.Weight = 2.3584744600080425D;
			// 
			// tAccBjDkDV
			// 
			tAccBjDkDV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			tAccBjDkDV.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167916), 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			tAccBjDkDV.ForeColor = System.Drawing.Color.Maroon;
			tAccBjDkDV.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 9.999974f);
			tAccBjDkDV.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167928);
			tAccBjDkDV.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 2, 2, 100f);
			tAccBjDkDV.SizeF = new System.Drawing.SizeF(606.9999f, 27.41667f);
			tAccBjDkDV.StylePriority.UseBackColor = false;
			tAccBjDkDV.StylePriority.UseFont = false;
			tAccBjDkDV.StylePriority.UseForeColor = false;
			tAccBjDkDV.StylePriority.UsePadding = false;
			tAccBjDkDV.StylePriority.UseTextAlignment = false;
			tAccBjDkDV.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167948);
			tAccBjDkDV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// scKxFi60aw
			// 
			scKxFi60aw.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Js7xv1PVtT });
			scKxFi60aw.Level = 0;
			scKxFi60aw.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167966);
			// 
			// Js7xv1PVtT
			// 
			Js7xv1PVtT.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { vQDxE4XDVb, YFMxC5YqaZ });
			Js7xv1PVtT.HeightF = 164f;
			Js7xv1PVtT.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(167996);
			vQDxE4XDVb.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168014), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			vQDxE4XDVb.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 62.5f);
			vQDxE4XDVb.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168022);
			vQDxE4XDVb.SerializableRtfString = resources.GetString(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168068));
			vQDxE4XDVb.SizeF = new System.Drawing.SizeF(606.9995f, 68.12503f);
			vQDxE4XDVb.StylePriority.UseFont = false;
			YFMxC5YqaZ.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			YFMxC5YqaZ.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168158), 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			YFMxC5YqaZ.ForeColor = System.Drawing.Color.Maroon;
			YFMxC5YqaZ.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 9.999974f);
			YFMxC5YqaZ.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168170);
			YFMxC5YqaZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 2, 2, 100f);
			YFMxC5YqaZ.SizeF = new System.Drawing.SizeF(606.9997f, 27.41661f);
			YFMxC5YqaZ.StylePriority.UseBackColor = false;
			YFMxC5YqaZ.StylePriority.UseFont = false;
			YFMxC5YqaZ.StylePriority.UseForeColor = false;
			YFMxC5YqaZ.StylePriority.UsePadding = false;
			YFMxC5YqaZ.StylePriority.UseTextAlignment = false;
			YFMxC5YqaZ.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168192);
			YFMxC5YqaZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// X8HxW6f47F
			// 
			X8HxW6f47F.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { aYAxU7qe4u });
			X8HxW6f47F.Level = 0;
			X8HxW6f47F.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168200);
			// 
			// aYAxU7qe4u
			// 
			aYAxU7qe4u.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { n6UxbFXqSE, CFtxhmLFhY, KOsx6alb7e });
			aYAxU7qe4u.HeightF = 643f;
			aYAxU7qe4u.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168230);
			n6UxbFXqSE.BorderColor = System.Drawing.SystemColors.ControlText;
			n6UxbFXqSE.Borders = DevExpress.XtraPrinting.BorderSide.None;
			n6UxbFXqSE.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
			n6UxbFXqSE.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
			n6UxbFXqSE.Legend.EquallySpacedItems = false;
			n6UxbFXqSE.Legend.Visible = false;
			n6UxbFXqSE.LocationFloat = new DevExpress.Utils.PointFloat(62.5f, 271.875f);
			n6UxbFXqSE.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168248);
			pieSeriesLabel1.Border.Color = System.Drawing.Color.Transparent;
			pieSeriesLabel1.LineVisible = false;
			pieSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
			series2.Label = pieSeriesLabel1;
			series2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168274);
			piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
			piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
			piePointOptions2.ValueNumericOptions.Precision = 0;
			series2.PointOptions = piePointOptions2;
			series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { seriesPoint4, seriesPoint5, seriesPoint6 });
			pieSeriesView1.RuntimeExploding = false;
			series2.View = pieSeriesView1;
			n6UxbFXqSE.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series2 };
			pieSeriesLabel2.LineVisible = true;
			n6UxbFXqSE.SeriesTemplate.Label = pieSeriesLabel2;
			pieSeriesView2.RuntimeExploding = false;
			n6UxbFXqSE.SeriesTemplate.View = pieSeriesView2;
			n6UxbFXqSE.SizeF = new System.Drawing.SizeF(512.5f, 312.5f);
			chartTitle2.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168284), 16F);
			chartTitle2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168292);
			n6UxbFXqSE.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle2 });
			// 
			// CFtxhmLFhY
			// 
			CFtxhmLFhY.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			CFtxhmLFhY.BorderColor = System.Drawing.Color.White;
			CFtxhmLFhY.Borders = DevExpress.XtraPrinting.BorderSide.All;
			CFtxhmLFhY.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168312), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CFtxhmLFhY.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 60.00001f);
			CFtxhmLFhY.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168320);
			CFtxhmLFhY.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 10, 5, 100f);
			CFtxhmLFhY.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            VDKx8HOUmF,
            ebGx5qdVme,
            Ew6xckCeAC,
            ajCxGqFqRu});
			CFtxhmLFhY.SizeF = new System.Drawing.SizeF(606.9993f, 148.3333f);
			CFtxhmLFhY.StylePriority.UseBackColor = false;
			CFtxhmLFhY.StylePriority.UseBorderColor = false;
			CFtxhmLFhY.StylePriority.UseBorders = false;
			CFtxhmLFhY.StylePriority.UseFont = false;
			CFtxhmLFhY.StylePriority.UsePadding = false;
			CFtxhmLFhY.StylePriority.UseTextAlignment = false;
			CFtxhmLFhY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// VDKx8HOUmF
			// 
			VDKx8HOUmF.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            HTZxoQZ2B5,
            OD0xR6FuSs,
            IX2xJFH9k2,
            XTHxTTcLbx});
			VDKx8HOUmF.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168340);
			VDKx8HOUmF.Weight = 0.7304347560716712D;
			// 
			// HTZxoQZ2B5
			// 
			HTZxoQZ2B5.BackColor = System.Drawing.Color.Silver;
			HTZxoQZ2B5.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168368);
			HTZxoQZ2B5.StylePriority.UseBackColor = false;
			HTZxoQZ2B5.StylePriority.UseTextAlignment = false;
			HTZxoQZ2B5.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168396);
			HTZxoQZ2B5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			HTZxoQZ2B5.Weight = 3.3345558929029746D;
			// 
			// OD0xR6FuSs
			// 
			OD0xR6FuSs.BackColor = System.Drawing.Color.Silver;
			OD0xR6FuSs.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168404);
			OD0xR6FuSs.StylePriority.UseBackColor = false;
			OD0xR6FuSs.StylePriority.UseTextAlignment = false;
			OD0xR6FuSs.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168434);
			OD0xR6FuSs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			OD0xR6FuSs.Weight = 2.1342810628201314D;
			// 
			// IX2xJFH9k2
			// 
			IX2xJFH9k2.BackColor = System.Drawing.Color.Silver;
			IX2xJFH9k2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168454);
			IX2xJFH9k2.StylePriority.UseBackColor = false;
			IX2xJFH9k2.StylePriority.UseTextAlignment = false;
			IX2xJFH9k2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168484);
			IX2xJFH9k2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			IX2xJFH9k2.Weight = 2.294420300557694D;
			// 
			// XTHxTTcLbx
			// 
			XTHxTTcLbx.BackColor = System.Drawing.Color.Silver;
			XTHxTTcLbx.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168506);
			XTHxTTcLbx.StylePriority.UseBackColor = false;
			XTHxTTcLbx.StylePriority.UseTextAlignment = false;
			XTHxTTcLbx.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168536);
			XTHxTTcLbx.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			XTHxTTcLbx.Weight = 1.5312132875730597D;
			// 
			// ebGx5qdVme
			// 
			ebGx5qdVme.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            y8CxgDoPLG,
            Fepx2ETYQv,
            QLYxlZoPg8,
            nG4xLJNRk3});
			ebGx5qdVme.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168554);
			ebGx5qdVme.Weight = 0.7304347560716711D;
			// 
			// y8CxgDoPLG
			// 
			y8CxgDoPLG.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168582);
			y8CxgDoPLG.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 10, 5, 100f);
			y8CxgDoPLG.StylePriority.UsePadding = false;
			y8CxgDoPLG.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168612);
			y8CxgDoPLG.Weight = 3.3345558929029746D;
			// 
			// Fepx2ETYQv
			// 
			Fepx2ETYQv.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168622);
			Fepx2ETYQv.Weight = 2.1342815873385708D;
			// 
			// QLYxlZoPg8
			// 
			QLYxlZoPg8.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168652);
			QLYxlZoPg8.Weight = 2.294420243329279D;
			// 
			// nG4xLJNRk3
			// 
			nG4xLJNRk3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168682);
			nG4xLJNRk3.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168712);
			nG4xLJNRk3.Weight = 1.5312128202830355D;
			// 
			// Ew6xckCeAC
			// 
			Ew6xckCeAC.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            S1ExxmKtoj,
            ee2xd8jCVT,
            rm9x7H1gbe,
            QOrxuC2OHA});
			Ew6xckCeAC.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168726);
			Ew6xckCeAC.Weight = 0.7304348356827446D;
			// 
			// S1ExxmKtoj
			// 
			S1ExxmKtoj.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168754);
			S1ExxmKtoj.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168784);
			S1ExxmKtoj.Weight = 3.334556745782356D;
			// 
			// ee2xd8jCVT
			// 
			ee2xd8jCVT.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168792);
			ee2xd8jCVT.Weight = 2.134280734459189D;
			// 
			// rm9x7H1gbe
			// 
			rm9x7H1gbe.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168822);
			rm9x7H1gbe.Weight = 2.294420243329279D;
			// 
			// QOrxuC2OHA
			// 
			QOrxuC2OHA.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168852);
			QOrxuC2OHA.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168882);
			QOrxuC2OHA.Weight = 1.5312128202830355D;
			// 
			// ajCxGqFqRu
			// 
			ajCxGqFqRu.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            W5XxVSLsDs,
            RlRxH3B6yt,
            BG6xkOrFGM,
            x1jxAxZnVS});
			ajCxGqFqRu.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168896);
			ajCxGqFqRu.Weight = 0.7304348356827446D;
			// 
			// W5XxVSLsDs
			// 
			W5XxVSLsDs.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168924);
			W5XxVSLsDs.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168954);
			W5XxVSLsDs.Weight = 3.334556745782356D;
			// 
			// RlRxH3B6yt
			// 
			RlRxH3B6yt.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168968);
			RlRxH3B6yt.Weight = 2.134280734459189D;
			// 
			// BG6xkOrFGM
			// 
			BG6xkOrFGM.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(168998);
			BG6xkOrFGM.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169028);
			BG6xkOrFGM.Weight = 2.294420243329279D;
			// 
			// x1jxAxZnVS
			// 
			x1jxAxZnVS.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169034);
			x1jxAxZnVS.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169064);
			x1jxAxZnVS.Weight = 1.5312128202830355D;
			// 
			// KOsx6alb7e
			// 
			KOsx6alb7e.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			KOsx6alb7e.Font = new System.Drawing.Font(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169078), 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			KOsx6alb7e.ForeColor = System.Drawing.Color.Maroon;
			KOsx6alb7e.LocationFloat = new DevExpress.Utils.PointFloat(10.00032f, 10.00001f);
			KOsx6alb7e.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169090);
			KOsx6alb7e.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 2, 2, 100f);
			KOsx6alb7e.SizeF = new System.Drawing.SizeF(606.9996f, 27.41998f);
			KOsx6alb7e.StylePriority.UseBackColor = false;
			KOsx6alb7e.StylePriority.UseFont = false;
			KOsx6alb7e.StylePriority.UseForeColor = false;
			KOsx6alb7e.StylePriority.UsePadding = false;
			KOsx6alb7e.StylePriority.UseTextAlignment = false;
			KOsx6alb7e.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169110);
			KOsx6alb7e.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// base
			// 
			base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { eD9LdaGRDA, sTPL7c7ZNt, GWHLuENHcQ, tNCLzU4PdX, wmfcmdKVW1, X8HxW6f47F });
			base.Margins = new System.Drawing.Printing.Margins(100, 100, 55, 100);
			base.PageHeight = 1169;
			base.PageWidth = 827;
			base.PaperKind = System.Drawing.Printing.PaperKind.A4;
			base.Version = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(169122);
			((System.ComponentModel.ISupportInitialize)tablecanary).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleDiagram3D1).EndInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesLabel1).EndInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesView1).EndInit();
			((System.ComponentModel.ISupportInitialize)series1).EndInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesLabel2).EndInit();
			((System.ComponentModel.ISupportInitialize)pie3DSeriesView2).EndInit();
			((System.ComponentModel.ISupportInitialize)B4MxsZTYHB).EndInit();
			((System.ComponentModel.ISupportInitialize)Coqcjt8IZ0).EndInit();
			((System.ComponentModel.ISupportInitialize)vQDxE4XDVb).EndInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesLabel1).EndInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView1).EndInit();
			((System.ComponentModel.ISupportInitialize)series2).EndInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesLabel2).EndInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView2).EndInit();
			((System.ComponentModel.ISupportInitialize)n6UxbFXqSE).EndInit();
			((System.ComponentModel.ISupportInitialize)CFtxhmLFhY).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit(); }

		}
	}
