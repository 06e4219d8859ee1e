#!/usr/bin/env bash
# Cria do zero (apaga se existir) um banco de teste do programa no PostgreSQL local:
# tabelas do sistema de folha (stubs), objetos do próprio programa e dados fictícios.
#
#   uso: bash scripts/criar-banco.sh NOME
#
# Num Debian, como root: instala o PostgreSQL se faltar, sobe o cluster se estiver parado e
# define a senha do usuário postgres. O programa conecta em 127.0.0.1:5432, usuário postgres,
# senha postgres (PGHOST/PGPORT/PGUSER/PGPASSWORD mudam isso).
set -euo pipefail
cd "$(dirname "$0")/.."

NOME="${1:-}"
if [[ -z "$NOME" || ! "$NOME" =~ ^[a-z_][a-z0-9_]*$ ]]; then
    echo "uso: $0 NOME   (NOME: letras minúsculas, dígitos e _)" >&2
    exit 2
fi

export PGHOST="${PGHOST:-127.0.0.1}"
export PGPORT="${PGPORT:-5432}"
export PGUSER="${PGUSER:-postgres}"
export PGPASSWORD="${PGPASSWORD:-postgres}"
export PGCLIENTENCODING=UTF8
export PGOPTIONS="${PGOPTIONS:--c client_min_messages=warning}"

como_postgres() {
    if [[ "$(id -un)" == postgres ]]; then "$@"; else su postgres -c "$(printf '%q ' "$@")"; fi
}

# PostgreSQL instalado?
if ! command -v pg_ctlcluster >/dev/null || ! ls /etc/postgresql/*/main/postgresql.conf >/dev/null 2>&1; then
    echo "Instalando o PostgreSQL..."
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi

# Cluster no ar? (usa o 15/main se existir; senão o primeiro cluster "main" encontrado)
VERSAO=15
[[ -d /etc/postgresql/$VERSAO/main ]] || VERSAO="$(ls /etc/postgresql | sort -V | tail -1)"
ESTADO="$(pg_lsclusters -h | awk -v v="$VERSAO" '$1 == v && $2 == "main" { print $4 }')"
if [[ "$ESTADO" != online ]]; then
    echo "Subindo o cluster $VERSAO/main..."
    pg_ctlcluster "$VERSAO" main start
fi
for _ in $(seq 1 30); do
    pg_isready -q -h "$PGHOST" -p "$PGPORT" && break
    sleep 1
done

# Senha do usuário (o pg_hba.conf padrão do Debian já pede senha em 127.0.0.1).
if [[ "$PGUSER" == postgres ]]; then
    como_postgres psql -q -X -h /var/run/postgresql -p "$PGPORT" -U postgres -d postgres -v ON_ERROR_STOP=1 \
        -c "alter user postgres with password '${PGPASSWORD//\'/\'\'}';"
fi

psql -q -v ON_ERROR_STOP=1 -d postgres -c "drop database if exists \"$NOME\" with (force);"
psql -q -v ON_ERROR_STOP=1 -d postgres -c "create database \"$NOME\" encoding 'UTF8' lc_collate 'C' lc_ctype 'C' template template0;"

for arquivo in stubs/payroll/tabelas.sql 003_eSocialDAL/Banco/esquema.sql stubs/payroll/dados.sql; do
    echo "Carregando $arquivo..."
    psql -q -X -v ON_ERROR_STOP=1 --single-transaction -d "$NOME" -f "$arquivo" >/dev/null
done

echo "Banco $NOME pronto em $PGHOST:$PGPORT (usuário $PGUSER)."
