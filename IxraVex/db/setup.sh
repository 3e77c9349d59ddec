#!/bin/sh
# Creates the program's Firebird databases in DATA_DIR (the program's "Data" folder) with the local
# Firebird 3 server (SYSDBA/masterkey). A database file that already exists is left as it is.
#   INIMDATA.FDB        base tables only (inimdata.sql) and Centrale1's (centrale1.sql): UpdateDatabase builds the rest at start
#   BELVORIX.FDB        a whole solutions database (inimdata.sql + solutions.sql + living.sql + centrale1.sql)
#   DEFAULT*.FDB        the default programming templates (living.sql, and default.sql: the rows Load_default needs)
#   devices.xml         the loop device currents of Centrale3's battery calculation
#   lastsol.dat         the recent solutions of the start page (empty: the program keeps it once it exists)
# Usage: setup.sh DATA_DIR
set -e
[ -n "$1" ] || { echo "usage: $0 DATA_DIR" >&2; exit 1; }
SQL=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$1"
DIR=$(cd "$1" && pwd)
# the server (user firebird) creates and opens the files
chmod 777 "$DIR"

crea() {
	nome=$1; shift
	[ -e "$DIR/$nome" ] && return 0
	{
		echo "CREATE DATABASE 'localhost:$DIR/$nome' USER 'SYSDBA' PASSWORD 'masterkey' DEFAULT CHARACTER SET NONE;"
		for f in "$@"; do echo "INPUT '$SQL/$f';"; done
	} | isql-fb -q -b
	echo "created $DIR/$nome"
}

crea INIMDATA.FDB inimdata.sql centrale1.sql
crea BELVORIX.FDB inimdata.sql solutions.sql living.sql centrale1.sql
for t in DEFAULT DEFAULT_2 DEFAULT_3 DEFAULT_4 DEFAULT_5 DEFAULT_51 DEFAULT_51_1000 DEFAULT_6 DEFAULT_6_1 DEFAULT_6_2 DEFAULT_6_3; do
	crea $t.FDB living.sql default.sql
done
[ -e "$DIR/devices.xml" ] || cp "$SQL/devices.xml" "$DIR/devices.xml"
[ -e "$DIR/lastsol.dat" ] || : > "$DIR/lastsol.dat"
