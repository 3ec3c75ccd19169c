// Stand-in for the outside FreeView.Sql library, which no package registry serves:
// the rule set that SqlFormatter reads, holding only its keywords and its indent.
namespace FreeView.Sql
{
    using System.Collections.Generic;

    public class SqlRule
    {
        public string Indent { get; set; } = "    ";

        public HashSet<string> Keywords { get; } = new HashSet<string>(
            ("SELECT FROM WHERE GROUP ORDER BY HAVING UNION ALL INSERT INTO VALUES UPDATE SET DELETE "
            + "DISTINCT AS ON JOIN INNER LEFT RIGHT FULL OUTER CROSS NATURAL AND OR NOT NULL IS IN "
            + "EXISTS BETWEEN LIKE USING CASE WHEN THEN ELSE END ASC DESC LIMIT OFFSET").Split(' '));
    }
}
