// Stand-in for the product's back-office web server, which is not ours to run: a small HTTP server
// on 127.0.0.1 (default port 8091, or the port given as the first argument) that answers the form
// posts BackOffice and TrialFix send. Key checks (checkkey) and activations (activate) are always
// refused. all=1 answers the label's configuration for labelid from labels.txt beside the program
// (empty for an unknown label). additional_func: fix50set/fix100set are counted per mac in memory;
// isfix50/isfix100 answer the count recorded for that mac.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

internal static class Program
{
    private static readonly Dictionary<string, string> Labels = new Dictionary<string, string>();
    private static readonly Dictionary<string, int> Marks = new Dictionary<string, int>();

    private static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8091;

        // labels.txt: one line per label, the label id, a space, then the configuration fields
        // joined by "__del__"; lines starting with '#' are comments.
        foreach (var line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "labels.txt")))
        {
            int space = line.IndexOf(' ');
            if (line.StartsWith("#") || space <= 0)
                continue;
            Labels[line.Substring(0, space)] = line.Substring(space + 1);
        }

        var listener = new HttpListener();
        listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        listener.Start();
        Console.WriteLine("Back-office stand-in listening on http://127.0.0.1:{0}/", port);

        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            byte[] answer = Encoding.UTF8.GetBytes(Answer(ParseForm(body)));
            context.Response.ContentType = "text/plain";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }
    }

    private static Dictionary<string, string> ParseForm(string body)
    {
        var form = new Dictionary<string, string>();
        foreach (var pair in body.Split('&'))
        {
            if (pair.Length == 0)
                continue;
            int eq = pair.IndexOf('=');
            string name = eq < 0 ? pair : pair.Substring(0, eq);
            string value = eq < 0 ? string.Empty : pair.Substring(eq + 1);
            form[Decode(name)] = Decode(value);
        }
        return form;
    }

    private static string Decode(string text)
    {
        return Uri.UnescapeDataString(text.Replace('+', ' '));
    }

    private static string Answer(Dictionary<string, string> form)
    {
        if (form.ContainsKey("checkkey") || form.ContainsKey("activate"))
            return "1";

        if (form.ContainsKey("all"))
        {
            string config;
            return Labels.TryGetValue(Field(form, "labelid"), out config) ? config : string.Empty;
        }

        if (form.ContainsKey("additional_func"))
        {
            string mac = Field(form, "mac");
            foreach (var mark in new[] { "fix50", "fix100" })
            {
                string key = mark + "|" + mac;
                int count;
                Marks.TryGetValue(key, out count);
                if (form.ContainsKey(mark + "set"))
                {
                    Marks[key] = ++count;
                    return count.ToString();
                }
                if (form.ContainsKey("is" + mark))
                    return count.ToString();
            }
        }

        return string.Empty;
    }

    private static string Field(Dictionary<string, string> form, string name)
    {
        string value;
        return form.TryGetValue(name, out value) ? value : string.Empty;
    }
}
