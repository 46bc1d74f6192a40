namespace ClassLibrary1;

partial class Form2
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
        webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
        ((System.ComponentModel.ISupportInitialize)webView21).BeginInit();
        SuspendLayout();
        // 
        // webView21
        // 
        webView21.CreationProperties = null;
        webView21.DefaultBackgroundColor = System.Drawing.Color.White;
        webView21.Location = new System.Drawing.Point(1, 1);
        webView21.Name = "webView21";
        webView21.Size = new System.Drawing.Size(807, 448);
        webView21.TabIndex = 0;
        webView21.ZoomFactor = 1D;
        // 
        // Form2
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 450);
        Controls.Add(webView21);
        Name = "Form2";
        Text = "Form2";
        WindowState = System.Windows.Forms.FormWindowState.Minimized;
        ((System.ComponentModel.ISupportInitialize)webView21).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
}
