-- Stand-in for SQL Server Compact: T-SQL joins strings with +, so PostgreSQL gets a + for text.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
