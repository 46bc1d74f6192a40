using Microsoft.Web.WebView2.Core;

namespace ClassLibrary1;

public partial class Form1 : System.Windows.Forms.Form
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        webView = new Microsoft.Web.WebView2.WinForms.WebView2();
        addressBar = new System.Windows.Forms.TextBox();
        goButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)webView).BeginInit();
        SuspendLayout();
        // 
        // webView
        // 
        webView.CreationProperties = null;
        webView.DefaultBackgroundColor = System.Drawing.Color.White;
        webView.Location = new System.Drawing.Point(0, 52);
        webView.Name = "webView";
        webView.Size = new System.Drawing.Size(804, 386);
        webView.Source = new System.Uri("https://news.yahoo.co.jp/", System.UriKind.Absolute);
        webView.TabIndex = 0;
        webView.ZoomFactor = 1D;
        webView.NavigationCompleted += webView2_NavigationCompleted;
        // 
        // addressBar
        // 
        addressBar.Location = new System.Drawing.Point(-3, 12);
        addressBar.Name = "addressBar";
        addressBar.Size = new System.Drawing.Size(726, 25);
        addressBar.TabIndex = 1;
        // 
        // goButton
        // 
        goButton.Location = new System.Drawing.Point(729, 4);
        goButton.Name = "goButton";
        goButton.Size = new System.Drawing.Size(75, 42);
        goButton.TabIndex = 2;
        goButton.Text = "Go!";
        goButton.UseVisualStyleBackColor = true;
        goButton.Click += goButton_Click;
        // 
        // Form1
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 450);
        Controls.Add(goButton);
        Controls.Add(addressBar);
        Controls.Add(webView);
        Name = "Form1";
        Text = "Form1";
        ((System.ComponentModel.ISupportInitialize)webView).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    private Microsoft.Web.WebView2.WinForms.WebView2 webView;
    private System.Windows.Forms.TextBox addressBar;
    private System.Windows.Forms.Button goButton;

    internal static void OnWebMessageReceived(
        object sender,
        CoreWebView2WebMessageReceivedEventArgs args)
    {
        string strURL =
            args.TryGetWebMessageAsString();

    }

    private void WebView2_WebMessageReceived(
        object sender,
        CoreWebView2WebMessageReceivedEventArgs args)
    {
        string strURL =
            args.TryGetWebMessageAsString();
        addressBar.Text = strURL;
        webView.CoreWebView2.PostWebMessageAsString(strURL);
    }
    async void customWebView2()
    {
        await webView.EnsureCoreWebView2Async();
        webView.CoreWebView2.WebMessageReceived +=
            WebView2_WebMessageReceived;
        webView.CoreWebView2.WebMessageReceived +=
            OnWebMessageReceived;
    }
}
