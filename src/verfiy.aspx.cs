using System;
using System.Drawing;
using System.Drawing.Imaging;

/// <summary>
/// ~/admin/verfiy.aspx: draws a random four-digit code as a BMP image (block digits, 3x5 cells
/// of 3 pixels) and keeps it in Session["CheckCode"] for the login to compare.
/// </summary>
public class admin_verfiy : System.Web.UI.Page
{
    // Rows of each digit, top to bottom, three bits a row (4 = left cell).
    private static readonly int[][] font = {
        new[] {7,5,5,5,7}, new[] {2,6,2,2,7}, new[] {7,1,7,4,7}, new[] {7,1,7,1,7}, new[] {5,5,7,1,1},
        new[] {7,4,7,1,7}, new[] {7,4,7,5,7}, new[] {7,1,1,1,1}, new[] {7,5,7,5,7}, new[] {7,5,7,1,7} };

    protected void Page_Load(object sender, EventArgs e)
    {
        Random r = new Random();
        string code = r.Next(10000).ToString("0000");
        Session["CheckCode"] = code;
        using (Bitmap bmp = new Bitmap(70, 25))
        using (Graphics g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.White);
            for (int i = 0; i < 4; i++)
                for (int y = 0; y < 5; y++)
                    for (int x = 0; x < 3; x++)
                        if ((font[code[i] - '0'][y] & (4 >> x)) != 0)
                            g.FillRectangle(Brushes.DarkBlue, 5 + i * 16 + x * 3, 5 + y * 3, 3, 3);
            Response.Clear();
            Response.ContentType = "image/bmp";
            bmp.Save(Response.OutputStream, ImageFormat.Bmp);
        }
        Response.End();
    }
}
