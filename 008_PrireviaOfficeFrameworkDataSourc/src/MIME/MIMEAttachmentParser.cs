/*
 * Splits a multipart/related HTTP body into its parts by reading the stream one byte at a time.
 * CreateStreams runs a small state machine. Text is ignored until a line starting with two dashes
 * matches the boundary. ParseHeader then reads that part's header lines, and every later byte is
 * copied into the part's MIMEResponse until the next boundary. GetResponses returns the collected
 * parts after the pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mime;
using System.Text;

namespace Prirevia.Office.Framework.DataSource.Taldevio.MIME {

  public class MIMEAttachmentParser {
    private string m_boundaryID = string.Empty;
    private List<MIMEResponse> m_Output = new List<MIMEResponse>(2);
    private System.IO.Stream m_baseStream;


    private enum MIMEParserTokens {
      None,
      BoundaryToken,
      HeaderToken,
      BodyToken,
    }


    public static bool IsContentTypeEncoded(string contentType) {
      return contentType.ToLower().StartsWith("multipart/related");
    }

    internal static string ParseMimeBoundary(string contentType) {
      System.Net.Mime.ContentType ct = new ContentType(contentType);
      return ct.Boundary;
    }


    bool EOS = false;
    const int BUFFSIZE = 4096;
    byte[] buffer = new byte[BUFFSIZE];
    int position = 0;
    int length = 0;
    public MIMEAttachmentParser(Stream stream, string boundary) {
      this.m_boundaryID = boundary;
      this.m_baseStream = stream;
    }

    public MIMEResponse[] GetResponses() {
      this.CreateStreams();
      return this.m_Output.ToArray();
    }

    /// <summary>
    /// Returns a list of MIMEResponse objects that have been extracted from the
    /// MIME-Related stream.
    /// </summary>
    internal List<MIMEResponse> OutputStreams {
      get {
        return this.m_Output;
      }
    }


    internal void CreateStreams() {
      StringBuilder value = new StringBuilder();
      int currentStream = -1;
      MIMEParserTokens target = MIMEParserTokens.None;
      while (true) {

        char readValue = this.ReadNext();
        if (this.EOS)
          return;
        // A candidate boundary is abandoned once its text after the first two dashes is not
        // contained in the boundary id. With id "abc", the text "--x" gives "x", so "--x" is
        // written to the current part and reading resumes as body.
        if (target == MIMEParserTokens.BoundaryToken &&
          FalseBoundaryCheck(value, currentStream)) {
          value = new StringBuilder();
          target = MIMEParserTokens.BodyToken;
        }


        // PreviousChar looks two slots back because ReadNext has already moved position past
        // readValue. So this tests the character before the first dash: CR, LF or the start of the
        // stream.
        if (readValue == '-' && this.PeekNext() == '-') {
          if (this.IsCRLFWhiteSpace(PreviousChar()) || PreviousChar() == 0) {
            target = MIMEParserTokens.BoundaryToken;
          }
        }

        switch (target) {
          case MIMEParserTokens.None:
            break;
          case MIMEParserTokens.BoundaryToken:
            value.Append(readValue);
            // On a match a new part starts. The next character is skipped here and the next loop
            // read is dropped by the header case, which together step over a CRLF pair.
            if (IsBoundary(value.ToString())) {
              value = new StringBuilder();
              target = MIMEParserTokens.HeaderToken;
              ReadNext(); // consume crlf
              currentStream++;
              m_Output.Add(new MIMEResponse());
            }
            break;
          case MIMEParserTokens.HeaderToken:
            ParseHeader(m_Output[currentStream]);
            target = MIMEParserTokens.BodyToken;
            ReadNext(); // consume crlf

            break;
          case MIMEParserTokens.BodyToken:
            // Convert.ToChar maps each byte to the char of the same value, so this cast back lets
            // binary part data pass through unchanged.
            m_Output[currentStream].ResponseStream.WriteByte((byte)readValue);
            break;
        }
      }
    }

    internal void ParseHeader(MIMEResponse response) {
      StringBuilder sb = new StringBuilder();
      while (true) {
        char readValue = this.ReadNext();
        if (this.EOS)
          return;
        // Either CRLF or LFCR ends a header line, and the pair's second character is consumed
        // after the line is stored. An empty line ends the header block and leaves its second
        // character for CreateStreams to consume.
        if ((('\n' == readValue && '\r' == PeekNext()) ||
          ('\r' == readValue && '\n' == PeekNext()))) {
          string value = sb.ToString();
          if (string.IsNullOrEmpty(value))
            return;
          response.Headers.Add(value);
          sb = new StringBuilder();
          ReadNext();
        } else {
          sb.Append(readValue);
        }
      }
    }

    private bool IsBoundary(string item) {
      // A candidate longer than the id plus two dashes can no longer match, so parsing stops with
      // an error. With id "abc" this happens at six characters.
      if (item.Length > m_boundaryID.Length + 2) {
        throw new Exception(Framework.Resource.getMessage("ERR_MIME_GZIP_PARSING_ERROR", new object[] { m_boundaryID,
            item.ToString() }));
      }

      return item == "--" + this.m_boundaryID;
    }

    private bool FalseBoundaryCheck(StringBuilder item, int currentStream) {
      if (item.Length >= 3 &&
        !this.m_boundaryID.Contains(item.ToString().Substring(2))) {
        for (int i = 0; i < item.Length; i++) {
          this.m_Output[currentStream].ResponseStream.WriteByte((byte)item[i]);
        }
        return true;
      }
      return false;
    }

    private bool IsCRLFWhiteSpace(char c) {
      return c == '\r' || c == '\n';
    }

    private char PeekNext() {
      if (position >= this.length) {
        if (!TryGetNextBufferSet()) {
          EOS = true;
          return '\0';
        }
      }
      return Convert.ToChar(this.buffer[position]);
    }

    private char PreviousChar() {
      if (position - 2 >= 0)
        return Convert.ToChar(buffer[position - 2]);
      return '\0';
    }

    private char ReadNext() {
      if (position >= this.length) {
        if (position != 0) {
          if (!TryGetNextBufferSet()) {
            EOS = true;
            return '\0';
          }
        } else {
          this.length = this.m_baseStream.Read(this.buffer, 0, BUFFSIZE);
          this.position = 0;
        }
        if (this.length == 0) {
          EOS = true;
          return '\0';
        }
      }

      return Convert.ToChar(this.buffer[this.position++]);
    }

    /// <summary>
    /// A refill keeps the old buffer's last two bytes at offsets 0 and 1, so PreviousChar still
    /// finds the byte before the current one. Up to 4094 new bytes follow at offset 2, and a read
    /// of zero bytes reports end of stream.
    /// </summary>
    private bool TryGetNextBufferSet() {
      if (position != 0) {
        byte[] newBuffer = new byte[BUFFSIZE];
        newBuffer.SetValue(buffer[buffer.Length - 2], 0);
        newBuffer.SetValue(buffer[buffer.Length - 1], 1);
        this.length = this.m_baseStream.Read(newBuffer, 2, BUFFSIZE - 2) + 2;
        if (length == 2)
          return false;
        this.buffer = newBuffer;
        this.position = 2;
      } else
        return false;

      return true;
    }
  }
}
