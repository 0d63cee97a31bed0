// 替身：智能杀码（youhua）下载走势图的网站在这里无法访问，这个小服务器代替它。
// 它从一个往期开奖文件（每行六个红球和一个蓝球，最早的在前）生成两种走势图页面，
// 只包含 youhua.InitHistory 与 InitBlueHistory 解析的单元格。程序通过 http_proxy
// 环境变量把请求发到这里，收到的是代理形式的绝对地址。只在本机 127.0.0.1 上监听。
// 用法：mono chartsite.exe 端口 [开奖文件]（默认是本程序旁边的 draws.txt）
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace chartsite
{
    public static class ChartSite
    {
        private const string Dir = "/tubiao/ssqNew/ssqInc/";

        public static void Main(string[] args)
        {
            int port = Convert.ToInt32(args[0]);
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "draws.txt");
            List<int[]> draws = ReadDraws(file);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("chartsite: {0} draws from {1}, listening on 127.0.0.1:{2}", draws.Count, file, port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Answer(client.GetStream(), draws);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 读取开奖文件：每行七个数（六个红球、一个蓝球），空行和 # 开头的行跳过
        /// </summary>
        private static List<int[]> ReadDraws(string file)
        {
            List<int[]> draws = new List<int[]>();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    continue;
                MatchCollection numbers = Regex.Matches(line, "[0-9]+");
                if (numbers.Count != 7)
                    throw new FormatException("每行应有六个红球和一个蓝球：" + line);
                int[] draw = new int[7];
                for (int i = 0; i < 7; i++)
                    draw[i] = Convert.ToInt32(numbers[i].Value);
                draws.Add(draw);
            }
            return draws;
        }

        private static void Answer(NetworkStream stream, List<int[]> draws)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? string.Empty).Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine()))
            {
            }
            // 经代理发来的是绝对地址，直接访问时是路径
            string target = request.Length > 1 ? request[1] : string.Empty;
            Uri uri;
            // The host of an absolute target is dropped and only the path is matched, so every
            // host requested through the proxy gets the same two pages; any other path gets 404.
            string path = Uri.TryCreate(target, UriKind.Absolute, out uri) ? uri.AbsolutePath : target;
            string body = Page(path, draws);
            byte[] content = Encoding.UTF8.GetBytes(body ?? "Not Found");
            string head = string.Format("HTTP/1.0 {0}\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n",
                body == null ? "404 Not Found" : "200 OK", content.Length);
            byte[] header = Encoding.ASCII.GetBytes(head);
            stream.Write(header, 0, header.Length);
            stream.Write(content, 0, content.Length);
        }

        /// <summary>
        /// 生成页面：红球走势图取最近 N 期（N 为 100、200 或 300），蓝球走势图取最近 100 期，都是最早的在前；其余地址返回 null
        /// </summary>
        private static string Page(string path, List<int[]> draws)
        {
            Match red = Regex.Match(path, "^" + Dir + "ssqThreeFengQuFengBuTujsAscselect=(100|200|300)\\.html$");
            bool blue = path == Dir + "ssq_lqJOZH_FengBuTuAscselect=100.html";
            if (!red.Success && !blue)
                return null;
            int count = red.Success ? Convert.ToInt32(red.Groups[1].Value) : 100;
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table>\n");
            // Only the last count draws are written, one row each; with fewer draws in the file
            // than count, all of them are written.
            for (int i = Math.Max(0, draws.Count - count); i < draws.Count; i++)
            {
                sb.Append("<tr>");
                if (red.Success)
                {
                    for (int j = 0; j < 6; j++)
                        sb.AppendFormat("<td class=\"cs2 td_b td_r\">{0:00}</td>", draws[i][j]);
                }
                else
                {
                    sb.AppendFormat("<td class='hqhwzs2 bjcolor1r13 td_b td_rb'>{0:00}</td>", draws[i][6]);
                }
                sb.Append("</tr>\n");
            }
            return sb.Append("</table></body></html>\n").ToString();
        }
    }
}
