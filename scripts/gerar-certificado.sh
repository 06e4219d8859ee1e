#!/usr/bin/env bash
# Gera um certificado A1 no formato ICP-Brasil (CN=NOME:CNPJ) em PKCS#12.
# Uso: gerar-certificado.sh arquivo.pfx senha [nome] [cnpj]
set -euo pipefail
saida="$1"; senha="$2"; nome="${3:-EMPRESA TESTE LTDA}"; cnpj="${4:-12345678000195}"
tmp="$(mktemp -d)"
openssl req -x509 -newkey rsa:2048 -sha256 -days 365 -nodes -subj "/C=BR/O=ICP-Brasil/CN=$nome:$cnpj" \
    -keyout "$tmp/chave.pem" -out "$tmp/certificado.pem" 2>/dev/null
openssl pkcs12 -export -inkey "$tmp/chave.pem" -in "$tmp/certificado.pem" -out "$saida" -passout "pass:$senha" \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
rm -rf "$tmp"
