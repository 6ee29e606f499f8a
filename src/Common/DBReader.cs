using System.Data.SqlClient;

namespace Ixdenex.Common
{
    /// <summary>
    /// A data reader with its own connection, as DBClient.GetDBReader hands it out. Close closes
    /// both.
    /// </summary>
    public class DBReader
    {
        private SqlConnection _connection;
        private SqlCommand _command;
        private SqlDataReader _reader;

        internal DBReader(SqlConnection connection, SqlCommand command, SqlDataReader reader)
        {
            _connection = connection;
            _command = command;
            _reader = reader;
        }

        public SqlDataReader DataReader
        {
            get { return _reader; }
        }

        public void Close()
        {
            _reader.Close();
            // Frees the parameters so that the caller may pass them to another command.
            _command.Parameters.Clear();
            _connection.Close();
        }
    }
}
