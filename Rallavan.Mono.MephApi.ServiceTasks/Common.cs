namespace Rallavan.Mono.MephApi.ServiceTasks
{
    /// <summary>
    /// Helpers the service tasks share.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The parts of the text of a Mephisto1 archive record.
        /// </summary>
        public class Demuxed
        {
            public string Filename;
            public string Comment;
            public string Text;
        }

        /// <summary>
        /// The archive text holds "file;point;comment". Without a file name it is "point;comment",
        /// as in the Mephisto text files, or only the point name.
        /// </summary>
        public static Demuxed TextDemux(string text)
        {
            var parts = (text ?? string.Empty).Split(new[] { ';' }, 3);
            var demuxed = new Demuxed { Filename = string.Empty, Comment = string.Empty, Text = string.Empty };
            if (parts.Length == 3)
            {
                demuxed.Filename = parts[0];
                demuxed.Text = parts[1];
                demuxed.Comment = parts[2];
            }
            else
            {
                demuxed.Text = parts[0];
                if (parts.Length == 2)
                    demuxed.Comment = parts[1];
            }
            return demuxed;
        }
    }
}
