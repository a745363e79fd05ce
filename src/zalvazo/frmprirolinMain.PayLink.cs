/*
 * Opens the purchase page in the default handler when the pay link label is clicked. The label
 * field is declared here, and the signed link comes from GetPeyLink in the main form code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using zalvazo.CustomControl;
using zalvazo.Properties;
using zalvazo.UtilsHelper;
using BabyInfoHelper.Domain;
using BabyInfoHelper;
using zalvazo.services;
using UtilsHelper;
using CsharpHttpHelper;
using System.Net;
using System.Diagnostics;
using 销量与排名.BabyInfoHelper;
using System.Threading;
using System.Reflection;
using e.控件;
using System.IO;

namespace zalvazo
{
    public partial class frmprirolinMain : Form
    {
        private LinkLabel linklablePay;

        private void linklablePay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(GetPeyLink());
        }
    }
}
